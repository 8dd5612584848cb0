/*
 * Seven int stats: strike, firearm, technic, skill, defense, reflexes and mental.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Status
    {
        public int Strike;
        public int FireArm;
        public int Technic;
        public int Skill;
        public int Defense;
        public int Reflexes;
        public int Mental;
    }
}
