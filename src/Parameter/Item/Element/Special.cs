/*
 * Special element record: identity, level, rarity, effect and lineage types, and two integer
 * values.
 */
using System;

namespace Parameter.Item.Element
{
    [Serializable]
    public class Special
    {
        public int ID;
        public string Name;
        public int Level;
        public int Rarity;
        public int EffectType;
        public int LineageType;
        public int Value1;
        public int Value2;
    }
}
