/*
 * The four parts of a MasterNO: kind, type, sub and index.
 */
using System;
using Definition.Item;

namespace Parameter.Item
{
    [Serializable]
    public class MasterNO
    {
        public KindID Kind;
        public TypeID Type;
        public SubID Sub;
        public UInt16 Index;
    }
}
