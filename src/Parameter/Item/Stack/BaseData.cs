/*
 * Stackable item record extending CommonData. Clone copies its four parts, and Spec.Clone keeps
 * the runtime subclass of Spec.
 */
using System;
using Definition.Item;
using System.Collections.Generic;

namespace Parameter.Item.Stack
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
