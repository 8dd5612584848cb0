/*
 * Weapon static part holding the WeaponType; Clone returns a member-wise copy.
 */
using System;
using Definition.Item;

namespace Parameter.Item.Weapon
{
    [Serializable]
    public class Static 
    {
        public Definition.WeaponType WeaponType;

        public Static Clone()
        {
            return (Static)this.MemberwiseClone();
        }
    }
}
