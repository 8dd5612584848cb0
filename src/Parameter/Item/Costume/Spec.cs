/*
 * Costume resource, color and effect settings; Clone is member-wise and makes no separate copy of
 * Indexer.
 */
using System;

namespace Parameter.Item.Costume
{
    [Serializable]
    public class Spec
    {
        public Int32 ResourceAssign;
        public Parameter.Player.ColorIndexer Indexer;
		public Int32 effectID;
		public Boolean isColorChange;
		public Boolean isHiddenAccessory;

        public Spec Clone()
        {
            return (Spec)this.MemberwiseClone();
        }
    }
}
