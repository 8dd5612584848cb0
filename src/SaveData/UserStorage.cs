/*
 * Serializable per-user save state: tutorial progress, per-character arrays, login bonus tables,
 * view and sort choices, and shop search history. As a struct it copies by value, yet a copy
 * shares its arrays with the original. In a default value every array and string is null and every
 * number zero.
 */
using Definition;
using System;

namespace SaveData
{
    [Serializable]
    public struct UserStorage
	{
		/// <summary>
		/// Tutorial has its own bool array; nothing here ties its length to TutorialKey.
		/// </summary>
		public ushort[] TutorialKey;

        public bool[] Tutorial;

        /// <summary>
        /// charaNo, charaData, manageInfoID and timeStamp are independent arrays, so keeping their
        /// indexes in step rests with their users.
        /// </summary>
        public int[] charaNo;

        public CharaData[] charaData;

        public int[] manageInfoID;

        public long[] timeStamp;

        public int lastLoginCharaNo;

        public int charaLoginDays;

        public int loginFunPoint;

        public int loginRappyCoin;

        /// <summary>
        /// loginMeseta is an unsigned 64-bit count, wider than the int fun and coin fields.
        /// </summary>
        public ulong loginMeseta;

        /// <summary>
        /// Each login bonus list uses six numbered fields, 0 to 5, instead of an array, so a
        /// seventh entry needs a new field.
        /// </summary>
        public int loginBonusListFun0;

        public int loginBonusListFun1;

        public int loginBonusListFun2;

        public int loginBonusListFun3;

        public int loginBonusListFun4;

        public int loginBonusListFun5;

        public int loginBonusListMeseta0;

        public int loginBonusListMeseta1;

        public int loginBonusListMeseta2;

        public int loginBonusListMeseta3;

        public int loginBonusListMeseta4;

        public int loginBonusListMeseta5;

        public int loginBonusListRappyMedal0;

        public int loginBonusListRappyMedal1;

        public int loginBonusListRappyMedal2;

        public int loginBonusListRappyMedal3;

        public int loginBonusListRappyMedal4;

        public int loginBonusListRappyMedal5;

        public int loginBonusListExpTicket0;

        public int loginBonusListExpTicket1;

        public int loginBonusListExpTicket2;

        public int loginBonusListExpTicket3;

        public int loginBonusListExpTicket4;

        public int loginBonusListExpTicket5;

        /// <summary>
        /// The completion flag pairs with the RappyMedal count below it; the dorbetorId pair does
        /// the same for an ExpTicket.
        /// </summary>
        public bool loginBonusComplete;

        public int loginBonusCompleteRappyMedal;

        public bool dorbetorIdLoginBonusComplete;

        public int dorbetorIdLoginBonusCompleteExpTicket;

        public int loginBonusListSGTicket0;

        public int loginBonusListSGTicket1;

        public int loginBonusListSGTicket2;

        public int loginBonusListSGTicket3;

        public int loginBonusListSGTicket4;

        public int loginBonusListSGTicket5;

        public int dorbetorIdLoginBonusCompleteSGTicket;

        public string loginBonusListTicketName;

        public long[] readMailNOList;

        public bool isAgeChecked;

        public string phoneChangePassPhrase;

        public int supportNum;

        public int receiveFunTotal;

        public string lastSupportedCharaName;

        public int weaponEquipView;

        public int unitEquipView;

        public Definition.Item.SortType saveSortType;

        public Definition.Item.SortType savePetSortType;

        public int areaNo;

        public int raidEventSaveTab;

        public Parameter.MyShop.SearchMyShopItemParam[] myshopSearchHistory;

        public int myShopSearchType;

        public int raidEventSortType;

        public bool IsEnableFieldAutoKeepState;

        public bool IsEnableFieldAutoMove;

        /// <summary>
        /// Stored as a byte, unlike the int view and sort fields around it.
        /// </summary>
        public byte WeaponoidListViewSortType;

        public string loginBonusListSGTicketName;

        public int recycleShopViewType;

        public int MaterialChipPremiumBonusDeadlineDialogWithPremiumExpiredEpochTime;

        public int QuestFellowListSortOrderType;

        public int QuestFellowListFilterType;

        public long LastCostumeDownloadDate;
    }
}
