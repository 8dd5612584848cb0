/*
 * Addon static part with no fields; Clone returns a member-wise copy.
 */
using System;

namespace Parameter.Item.Addon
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
