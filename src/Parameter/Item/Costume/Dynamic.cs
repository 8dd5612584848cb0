/*
 * Per-instance costume state, copied member-wise by Clone with no deeper copy of Indexer.
 */
using System;

namespace Parameter.Item.Costume
{
    [Serializable]
    public class Dynamic
    {
        public bool IsLock;
        public Parameter.Player.ColorIndexer Indexer;
        public Byte IsPSO2Equip;
        public Boolean IsFondness;
        public Int16 FondnessVal;

        public Dynamic Clone()
        {
            return (Dynamic)this.MemberwiseClone();
        }
    }
}
