/*
 * Per-instance addon state. Clone makes a member-wise copy but gives the copy its own ElementList.
 */
using System;
using System.Collections.Generic;

namespace Parameter.Item.Addon
{
    [Serializable]
    public class Dynamic
    {
        public bool IsLock;
        public Byte Grind;
        public List<Object> ElementList;
        public Byte IsPSO2Equip;
        public bool IsOwnerShip;
        public int skillId=0;
        public int skillLevel=0;

        public Dynamic Clone()
        {
            Dynamic cln = (Dynamic)this.MemberwiseClone();
            // Builds a new list holding the same element references, so ElementList must be
            // non-null first.
            cln.ElementList = new List<Object>(this.ElementList);
            return cln;
        }
    }
}
