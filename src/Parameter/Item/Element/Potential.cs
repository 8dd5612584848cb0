/*
 * Potential entry: a 64-bit ID with a name and explanation text.
 */
using System;

namespace Parameter.Item.Element
{
    [Serializable]
    public class Potential
    {
        public UInt64 ID;
        public string Name;
        public string Explain;
    }
}
