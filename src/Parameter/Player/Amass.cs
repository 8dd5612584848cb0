/*
 * Player level, experience and meseta totals.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Amass
    {
        public int EXP;
        public int Level;
        public Int64 Meseta;
        public int ChipCostMax;
        public int RequiredExp;
        public int StartExp;
        public int Addable2pso2expValue;
        public int Addable2pso2expMaxValue;

        /// <summary>
        /// Caps the shown amount, so 1,234,567,890,123 becomes 999,999,999,999. MesetaDisp formats
        /// it with group separators.
        /// </summary>
        public Int64 MesetaShow { get { return (Math.Min(Meseta, 999999999999)); } }
        public string MesetaDisp { get { return string.Format("{0:N0}", MesetaShow); } }
    }
}
