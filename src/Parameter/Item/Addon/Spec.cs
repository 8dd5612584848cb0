/*
 * Addon stat and resistance values, pairing integer base stats with Single grind values. Clone is
 * member-wise, which covers every field because each one is a value type or a string.
 */
using System;

namespace Parameter.Item.Addon
{
    [Serializable]
    public class Spec
    {
        public Int32 HP;
        public Int32 CP;
        public Int32 Defense;
        public Single GrindDefense;
        public Int32 Reflexes;
        public Single GrindReflexes;
        public Int32 Mental;
        public Single GrindMental;
        public Single ResistStrike;
        public Single ResistFireARM;
        public Single ResistTechnic;
        public Single ResistFire;
        public Single ResistIce;
        public Single ResistThunder;
        public Single ResistWind;
        public Single ResistLight;
        public Single ResistDark;
        public String ResourceAssign;
        /// <summary>
        /// Stays zero unless it is set.
        /// </summary>
        public Int32 ExtendLevel = 0;

        public Spec Clone()
        {
            return (Spec)this.MemberwiseClone();
        }
    }
}
