/*
 * Serializable record of account identifiers and character details, every field a string,
 * including classLv and day.
 */
using System;

namespace SaveData
{
    [Serializable]
    public struct AccountStorage
    {
        public string EsID;

        public string EsIDCharaNo;

        public string DorbetorID;

        public string DorbetorIDPassword;

        public string DorbetorIDSelectShipNo;

        public string DorbetorIDCharaNo;

        public string characterName;

        public string classType;

        public string classLv;

        public string day;
    }
}
