/*
 * UserSkill element record holding identity, type, level, rarity, effect type and lineage type.
 */
using System;

namespace Parameter.Item.Element
{
    [Serializable]
    public class UserSkill
    {
        public int ID;
        public string Name;
        public int Type;
        public int Level;
        public int Rarity;
        public int EffectType;
        public int LineageType;
    }
}
