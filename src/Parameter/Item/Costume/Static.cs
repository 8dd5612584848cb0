/*
 * Costume static part with no fields; Clone returns a member-wise copy.
 */
using System;
using Definition.Item;

namespace Parameter.Item.Costume
{
    [Serializable]
    public class Static
    {
        public Static Clone()
        {
            return (Static)this.MemberwiseClone();
        }
    }
}
