/*
 * Plain serializable Booster element record: identity, level, rarity and one integer amount each
 * for the seven stats, HP and CP.
 */
using System;

namespace Parameter.Item.Element
{
    [Serializable]
    public class Booster
    {
        public int ID;
        public string Name;
        public int Level;
        public int Rarity;
        public int Strike;
        public int FireArm;
        public int Technic;
        public int Skill;
        public int Defense;
        public int Reflexes;
        public int Mental;
        public int HP;
        public int CP;
    }
}
