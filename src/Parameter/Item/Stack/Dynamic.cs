/*
 * Stack instance state: a lock flag and an Int16 count, which holds at most 32767, copied
 * member-wise.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class Dynamic
    {
        public bool IsLock;
        public Int16 Count;

        public Dynamic Clone()
        {
            return (Dynamic)this.MemberwiseClone();
        }
    }
}
