/*
 * Nine float resistances: strike, firearm and technic, then the six elements, in the same order as
 * the item Resist element.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Resist
    {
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
