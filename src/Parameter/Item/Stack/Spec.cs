/*
 * Base of the stack spec variants. MemberwiseClone keeps the runtime subclass and all of its
 * fields.
 */
using System;

namespace Parameter.Item.Stack
{
    [Serializable]
    public class Spec
    {
        public Spec Clone()
        {
            return (Spec)this.MemberwiseClone();
        }
        public int Carryable;
		public int DisplayCategory;
		public int Usable;
    }
}
