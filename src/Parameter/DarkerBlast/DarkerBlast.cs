/*
 * Serializable state for a chip synthesis screen: per-type point counters with a reset time,
 * experience tables for rarity, category, index and bonus, and the current selection and screen
 * state ids. DarkerBlastType.Updatetime refreshes the countdown to the next reset.
 */
using System;
using System.Collections.Generic;

namespace Parameter.DarkerBlast
{
    [Serializable]
    public class DarkerBlastType
    {
        public uint type;
        public string name;
        public uint point;
        public uint pointMax;
        public DateTime nextResetTime;
        public int synthNum;
        public int synthMaxNum;
        public TimeSpan timeSpan;

        public void Updatetime()
        {
            // The countdown is refreshed only while synthNum differs from synthMaxNum, and once
            // they match timeSpan keeps its last value; a reset 90 seconds ahead gives 00:01:30,
            // and a past reset gives a negative span.
            if (synthNum != synthMaxNum)
                timeSpan = (nextResetTime - DateTime.Now);
        }
    }

    [Serializable]
    public class ChipExperiencePoint
    {
        public long kye;
        public int value;
    }

    [Serializable]
    public class DarkerBlasParameter
    {
        public List<DarkerBlastType> darkerBlastList = new List<DarkerBlastType>();
        public List<ChipExperiencePoint> rarityExpList = new List<ChipExperiencePoint>();
        public List<ChipExperiencePoint> categoryExpList = new List<ChipExperiencePoint>();
        public List<ChipExperiencePoint> indexExpList = new List<ChipExperiencePoint>();
        public List<ChipExperiencePoint> bonusExpList = new List<ChipExperiencePoint>();
        public int selectType;
        public List<Item.CommonData> selectChipList = new List<Item.CommonData>();
        public Item.Chip.BaseData chipDetail;
        public bool isCreateChipWindow;
        public int prevStateId;
        public int CurrentStateId;
    }
}
