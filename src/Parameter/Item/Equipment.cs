/*
 * One equipment slot: an enabled flag, an item number and a changed flag that starts as false.
 */
using System;

namespace Parameter.Item
{
    [Serializable]
    public class Equipment
    {
        public bool Enable; //有効無効
        public Int64 ItemNO;

        /// <summary>
        /// 装備変更有無
        /// </summary>
        public bool isChanged = false;
    }
}
