/*
 * Plain data holders for a raid damage ranking screen: a character's best damage and rank with the
 * weapon and chips used, plus screen state with ranking lists, banners, paging and the previous
 * event status. Callers fill and read the fields; no logic lives here.
 */
using System.Collections.Generic;
using Definition;
using Parameter;
using Talreria.Common.O.Response;
using Talreria.Common.O.Quest;

namespace Parameter.DPS {
    public class DPSEquipPalette {

        public global::Parameter.Item.Weapon.BaseData equipWeapon;
        public List<global::Parameter.Item.Chip.BaseData> equipChipsList;

    }

    public class RaidDPSInfo {

        public int  charaNo;
        public string charaName;
        public long maxDamage;
        public long dpsRank;
        public DPSEquipPalette dpsEquipPalette;
    }

    public class Parameter {

        public string eventName;
        public RaidDPSInfo raidDPSInfo;
        public List<Bunner> raidDPSBanners;
        public Bunner informationBanner;
        public bool hasPreviousInfo;
        public RaidEventStatus previousRaidEventStatus;
        public string rewardURL;
        public int rankStatus;
        public int eventState;
        /// <summary>
        /// Starts in SelfRank mode until a caller changes it.
        /// </summary>
        public DPSRankMode dpsRankMode = DPSRankMode.SelfRank;
        public List<RaidDPSInfo> rankingCharaInfoList;
        public List<RaidDPSInfo> rankingList;
        public int page;
        public int returnDestination;
        public int showHistory;
        public bool rankingShortageFlag;
        public int getRankingExpectCount;
    }
}
