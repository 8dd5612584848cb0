/*
 * Four int point values: HP, CP, DP and EXDP.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Point
    {
        public int HP;
        public int CP;
        public int DP;
        public int EXDP;
    }
}
