/*
 * Plain serializable Abnormal element record: identity, level, rarity, class limits, activation
 * chance, two durations and two percentage arguments.
 */
using System;

namespace Parameter.Item.Element
{
    [Serializable]
    public class Abnormal
    {
        public int ID;
        public string Name;
        public int Level;
        public int Rarity;
        public int ClassType;
        public int ClassLevel;
        public float ActivePercentage;
        public int Duration;
        public int SubDuration;
        public float PercentageArg0;
        public float PercentageArg1;
    }
}
