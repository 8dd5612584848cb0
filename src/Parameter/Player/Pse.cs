/*
 * Three float values: Strike, Defense and Cp.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Pse
    {
        public float Strike;
        public float Defense;
        public float Cp;
    }
}
