/*
 * Weapon item record extending CommonData. Clone copies each of its four parts so that none are
 * shared.
 */
using System;

namespace Parameter.Item.Weapon
{
    [Serializable]
    public class BaseData:CommonData
    {
        public Static Static;
        public Dynamic Dynamic;
        public EquipInformation EquipInformation;
        public Spec Spec;

        public new BaseData Clone()
        {
            // Throws if any of the four parts is null.
            BaseData cln = (BaseData)this.MemberwiseClone();
            cln.Static = this.Static.Clone();
            cln.Dynamic = this.Dynamic.Clone();
            cln.EquipInformation = this.EquipInformation.Clone();
            cln.Spec = this.Spec.Clone();
            return cln;
        }
    }
}
