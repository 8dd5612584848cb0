/*
 * Stack spec variant holding a PB type and index.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class SpecStackMagPB : Spec
    {
		public int pbtype;                          //300 PBアビリティ種別
		public int pbindex;                          //301 PBアビリティ番号
    }
}
