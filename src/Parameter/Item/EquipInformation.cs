/*
 * Equip requirements: a status type and value, gender flags, and Boolean arrays for races and
 * classes.
 */
using System;
using Definition;

namespace Parameter.Item
{
    [Serializable]
    public class EquipInformation
    {
        public Definition.StatusType StatusType;
        public Int32 StatusValue;
        public Boolean IsMale;
        public Boolean IsFemale;
        public Boolean[] EquipableRace;
        public Boolean[] EquipableClass;

        /// <summary>
        /// クラス複製
        /// </summary>
        /// <returns></returns>
        public EquipInformation Clone()
        {
            // Makes a member-wise copy, then replaces both arrays with copies of their own, so
            // editing the clone's flags leaves the source unchanged.
            EquipInformation cln = (EquipInformation)this.MemberwiseClone();
            // A null array stays null in the copy.
            if (this.EquipableRace != null)
                cln.EquipableRace = (Boolean[])this.EquipableRace.Clone();
            if (this.EquipableClass != null)
                cln.EquipableClass = (Boolean[])this.EquipableClass.Clone();

            return cln;
        }
    }
}
