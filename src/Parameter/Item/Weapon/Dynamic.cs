/*
 * Per-instance weapon state: lock, attribute, grind and magnification, element list, potential,
 * ownership, gamma experience values and model selection.
 */
using System;
using System.Collections.Generic;

namespace Parameter.Item.Weapon
{
    [Serializable]
    public class Dynamic
    {
        public bool IsLock;
        public Definition.MagicAttribute Attribute;
        public Byte AttributeValue;
        public Byte Grind;
        public Byte Magnification;
        public List<Object> ElementList;
        /// <summary>
        /// Potential is untyped, and Clone does not copy it, so the source and the copy refer to
        /// the same object.
        /// </summary>
        public Object Potential;
        public Byte IsPSO2Equip;
        public bool IsOwnerShip;
        public Int32 GammaExp;
        public Int32 GammaNextExp;
        public Int32 GammaFullExp;
        public Single GammaMagnification;
        public bool TraceFlag;          //リキャストタイムの表示状態を切り替える
        public bool ModelChangeFlag;     //変化モデル時の通常モデルの状態
        public int ModelKind;
        public int ModelType;
        public int ModelIndex;

        public Dynamic Clone()
        {
            Dynamic cln = (Dynamic)this.MemberwiseClone();
            // Gives the copy its own list holding the same element references; ElementList must be
            // non-null here.
            cln.ElementList = new List<Object>(this.ElementList);
            return cln;
        }
    }
}
