/*
 * Resist element record: identity, level, rarity, a Type and Value, then one float per attack kind
 * and element, in the same order as the Player Resist fields.
 */
using System;

namespace Parameter.Item.Element
{
    [Serializable]
    public class Resist
    {
        public int ID;
        public string Name;
        public int Level;
        public int Rarity;
        public int Type;
        public float Value;
        public float Strike;
        public float FireArm;
        public float Technic;
        public float Fire;
        public float Ice;
        public float Thunder;
        public float Wind;
        public float Light;
        public float Dark;
    }
}
