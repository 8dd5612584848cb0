/*
 * Serializable data for a floor-based tower quest, nested from broad to narrow. An Area holds
 * event settings, rank thresholds and block summaries. An Information holds one block's summary,
 * its friend bonus and its Floors. Each Floor lists key counts, enemy party summaries,
 * encounterable parties and Panels. The types hold ids and lists only, with no lookups between
 * them.
 */
using System;
using System.Collections.Generic;
using Definition;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Response;

namespace Parameter.TowerQuest
{
    [Serializable]
    public class EnemyPartySummary
    {
        public int EnemyPartyID { get; set; }
        public bool IsBossBattle { get; set; }
        public bool IsPossibleGetFloorKey { get; set; }
        public long EnemyMaxHp { get; set; }
    }

    [Serializable]
    public class EnemyParty
    {
        public int EnemyPartyID { get; set; }
        public List<EnemyInfo> EnemyList { get; set; }
    }

    [Serializable]
    public class EnemyInfo
    {
        public uint EnemyIDServer { get; set; }
        public uint EnemyNum { get; set; }
    }

    [Serializable]
    public class Area
    {
        public List<int> friendIconBlockId;
        public FriendReport friendReport;
        public long timeInfoRresponse;

        public long EventNo { get; set; }
        public bool IsRankingEvent { get; set; }
        public int MaximumFloorCount { get; set; }
        public string RewardInformationUrl { get; set; }
        public string RewardInformationBannerUrl { get; set; }
        public int[] MinFloorByRank { get; set; }
        public bool HasReceivedTowerQuest { get; set; }
        public List<BlockSummary> BlockList { get; set; }
        public List<BlockSummaryGeneral> BlockGeneralList { get; set; }
        public int currentRank { get; set; }
        public AreaGrade NowRankingGrade { get; set; }
        public int[] minBlockByRank { get; set; }
    }

    [Serializable]
    public class Information
    {
        public BlockSummary Summary { get; set; }
        public Definition.BonusPanelTypeID FriendBonusPanelTypeID { get; set; }
        public List<string> BonusFriendsName { get; set; }
        public List<Floor> FloorList { get; set; }
    }

    [Serializable]
    public class Floor
    {
        public int FloorNo { get; set; }
        /// <summary>
        /// The required and held key counts are stored separately, and this class does no
        /// comparison between them.
        /// </summary>
        public int ClearNecessaryKeyCount { get; set; }
        public int PossessionKeyCount { get; set; }
        public uint EnemyPartyLevel { get; set; }
        public List<EnemyPartySummary> EnemyPartySummaryList { get; set; }
        /// <summary>
        /// Holds each party's full member list, whereas EnemyPartySummaryList keeps only per-party
        /// flags and max HP.
        /// </summary>
        public List<EnemyParty> EncountEnemyPartyList { get; set; }
        public List<Panel> PanelList { get; set; }
        public Definition.PanelID FriendBonusPanelID { get; set; }
    }

    [Serializable]
    public class Panel
    {
        public Definition.PanelID PanelID { get; set; }
        public Definition.PanelEventTypeID PanelEventTypeID { get; set; }
        public Definition.BonusPanelTypeID BonusPanelTypeID { get; set; }
        public int EncountEnemyPartyID { get; set; }
        /// <summary>
        /// These three flags are independent, and nothing here keeps them consistent with one
        /// another.
        /// </summary>
        public bool IsFriendBonusPanel { get; set; }
        public bool IsAlreadyOpenedPanel { get; set; }
        public bool IsAlreadySelected { get; set; }
    }
}
