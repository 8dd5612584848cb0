/*
 * Turns server quest-counter data into the client's Area and Summary objects, one per area and one
 * per quest. InitializeParameter returns a fixed one-area list. The first SetupParameter reads
 * regular or urgent area summaries. It starts from a filtered copy of the current list, updates
 * areas and quests that match by number in place, appends the ones not found, and then copies
 * hard-open flags between paired area numbers. The second SetupParameter applies the same per-area
 * and per-quest mapping to weaponoid data, working directly on the caller's list. Reused Area and
 * Summary instances are shared with the caller, so every update is visible through the list that
 * was passed in.
 */
using Contents;
using Contents.Text;
using Contents.Text.Name;
using Typedefine;
using System;
using System.Collections.Generic;
using Talreria.Common.O.Response;
using Parameter.Quest;
using Definition;

namespace QuestSerializer
{
    /// <summary>
    /// クエスト構造：１次元配列
    /// エリア
    /// </summary>
    public static class AreaList
    {
        /// <summary>
        /// 全エリア初期化
        /// </summary>
        /// <returns>エリア群</returns>
        public static List<Area> InitializeParameter()
        {
            // Builds a new list holding one placeholder area whose every field is a literal, apart
            // from EndEncountTime, which is read from the clock at call time.
            List<Area> AreaList = new List<Area>()
			{
				new Area()
				{
					// The area holds exactly one quest summary, so QuestNum is 1. The area's
					// MedalTotal equals the summary's MedalTotal of 30.
					AreaNO=10010u,
					Category=AreaCategory.Min,
					AreaName="森林",
					QuestList=new List<Summary>()
					{
						new Summary()
						{
							// The summary's own AreaNO and QuestNO are left at zero rather than
							// matching the enclosing area's number.
							QuestNO=0u,
							AreaNO=0u,
							Stage=string.Empty,
							EnemyLevel=1u,
							BossLevel=1u,
							Status=SummaryStatus.NotClear,
							ConsumeDriveValue=1u,
							Caution=0,
							NeedLevel=1u,
							MedalTotal=30u,
							CompleteMedalMax=6u,
							HighestResultRank=HighestResultRank.RankS,
							SubjugationTargetEnemyId=0,
							IsSubjugationTargetSecrecy=false,
							IsEffectiveAttrFire=false,
							IsEffectiveAttrIce=false,
							IsEffectiveAttrThunder=false,
							IsEffectiveAttrWind=false,
							IsEffectiveAttrLight=false,
							IsEffectiveAttrDark=false,
							IsEffectiveAttrSecrecy=false,
							RaidQeustSummary=null,
							ResultRankThreshold=new byte[]
							{
								0,
								1,
								2,
								3
							}
						}
					},
					Status=AreaStatus.NotClear,
					Attribute=0,
					AttributeOpen=AreaAttributeOpenPattern.NoOpen,
					PeriodBonusType=PeriodBonusType.None,
					PeriodBonusApplyValue=0.0f,
					PeriodBonusTerm=0,
					Difficulty=0,
					QuestNum=1,
					BonusItems=new List<BonusItems>()
					{
						new BonusItems()
						{
							// Five identical bonus entries, each with a zero master number, zero
							// medals and no icon, fill the bonus slots.
							BonusItemMasterNo=0ul,
							BonusItemMedalNum=0u,
							Icon=null
						},
						new BonusItems()
						{
							BonusItemMasterNo=0ul,
							BonusItemMedalNum=0u,
							Icon=null
						},
						new BonusItems()
						{
							BonusItemMasterNo=0ul,
							BonusItemMedalNum=0u,
							Icon=null
						},
						new BonusItems()
						{
							BonusItemMasterNo=0ul,
							BonusItemMedalNum=0u,
							Icon=null
						},
						new BonusItems()
						{
							BonusItemMasterNo=0ul,
							BonusItemMedalNum=0u,
							Icon=null
						}},
					IncidentBossEnemyId=0u,
					MedalTotal=30u,
					CompleteMedalNum=21u,
					EndEncountTime= DateTime.Now
				},
			};
            // Each call allocates a fresh list, so callers never share the placeholder instance.
            return AreaList;
        }
        /// <summary>
        /// 全エリアパラメータの設定
        /// </summary>
        /// <param name="info">エリアクエストデータ</param>
        /// <param name="_areaCategory">エリアカテゴリーを指定(0.メイン、1.サブ、2.フリーミッション)</param>
        public static List<Area> SetupParameter(Talreria.Common.O.Quest.QuestCounterInfo info, Talreria.Common.O.Quest.UrgentQuestCounterInfo urgentInfo, List<Area> currentAreaList, bool urgentOnly, int? _areaCategory)
        {
            // A null category becomes the sentinel -1, which is stored on every processed area
            // near the end of the loop.
            int areaCategory = _areaCategory == null ? -1 : (int)_areaCategory;

            // 保持中のエリアリストを取得しておく
            bool IsResetAreaList;
            // AreaList is the result being built. When a current list exists, it also serves as
            // the pool that server entries are matched against by area number.
            List<Area> AreaList;
            // When a current list is given, only some of its areas carry over into a new list. The
            // carried Area objects are the same instances, so updates below also change the
            // objects still held in currentAreaList.
            if (currentAreaList != null)
            {
                // A new list is created here, so the returned list is never the currentAreaList
                // instance, even when every area carries over.
                AreaList = new List<Area>();
                // Areas of any other category are dropped. They come back only if the incoming
                // server data contains them again.
                foreach (Area ar in currentAreaList)
                {
                    // Areas of categories Min and NewStory are always kept.
                    if (ar.Category == AreaCategory.Min || ar.Category == AreaCategory.NewStory)
                    {
                        AreaList.Add(ar);
                    }
                    // Daily and ClassLimitation areas are kept only for an urgent-only refresh,
                    // which lets them survive while only urgent data is being applied.
                    if (urgentOnly)
                    {
                        if (ar.Category == AreaCategory.Daily || ar.Category == AreaCategory.ClassLimitation)
                        {
                            AreaList.Add(ar);
                        }
                    }
                }
                // Matching is enabled even if the filtered list ended up empty. In that case every
                // server area is simply treated as new.
                IsResetAreaList = true;
            }
            else
            {
                // With no current list, every server area is created fresh and no lookup is done.
                AreaList = new List<Area>();
                IsResetAreaList = false;
            }
            // The server areas are copied into a local list so that urgent summaries can replace
            // them without touching info. info and info.areaList must be non-null, because they
            // are read before the urgent check.
            List<Talreria.Common.O.Quest.AreaSummary> dataList = new List<Talreria.Common.O.Quest.AreaSummary>();
            // 取得したデータをコピー
            foreach (var area in info.areaList)
            {
                dataList.Add(area);
            }
            // When urgent data is present, the copied regular areas are discarded and only the
            // urgent and relief summaries are processed. If both of those are null, no area is
            // converted, but the hard-open pass still runs over the carried-over areas.
            if (urgentInfo != null)
            {
                // This reassignment is what drops the regular areas copied just above.
                dataList = new List<Talreria.Common.O.Quest.AreaSummary>();
                // 緊急クエスト情報も加える
                int urgentAreaNo = -1;
                // urgentAreaNo stays -1 when there is no urgent summary. A relief summary is then
                // added unless its own area number is also -1.
                if (urgentInfo.urgentAreaSummary != null)
                {
                    urgentAreaNo = urgentInfo.urgentAreaSummary.areaNo;
                    dataList.Add(urgentInfo.urgentAreaSummary);
                }
                // A relief summary either becomes its own area entry or is merged into the urgent
                // area, depending on whether the two area numbers differ.
                if (urgentInfo.reliefUrgentAreaSummary != null)
                {
                    // 救援のエリアNOが追加したエリアNOと異なる場合追加
                    if (urgentAreaNo != urgentInfo.reliefUrgentAreaSummary.areaNo)
                    {
                        // Different area numbers mean the relief summary is converted as a
                        // separate area in the loop below.
                        dataList.Add(urgentInfo.reliefUrgentAreaSummary);
                    }
                    // 救護の場合はクエストを緊急クエストのエリアに追加
                    else if (urgentInfo.urgentAreaSummary != null)
                    {
                        // Matching area numbers merge the relief quests onto the end of the urgent
                        // summary's quest list. This changes urgentInfo itself, so the merged
                        // quests remain in the caller's object after return.
                        foreach (Talreria.Common.O.Quest.QuestSummary quest in urgentInfo.reliefUrgentAreaSummary.questList)
                        {
                            urgentInfo.urgentAreaSummary.questList.Add(quest);
                        }
                    }
                }
            }
            // 全エリアデータ分ループ
            foreach (var data in dataList)
            {
                // データ取りだし
                Parameter.Quest.Area area = null;
                // is_finded decides three later branches: whether the area is created, whether its
                // QuestList is reset, and whether it is appended to AreaList.
                bool is_finded = false;
                // Linear search by AreaNO, where the first match wins. It is skipped entirely when
                // there was no current list.
                if (IsResetAreaList)
                {
                    foreach (Area ar in AreaList)
                    {
                        if (ar.AreaNO == data.areaNo)
                        {
                            area = ar;
                            is_finded = true;
                            break;
                        }
                    }
                }
                {
                    // An area that is not found is built fresh here, but it is added to AreaList
                    // only after all its fields and quests are set.
                    if (!is_finded)
                    {
                        area = new Area();
                    }

                    // エリアの情報からパラメータをセットする
                    area.AreaNO = (uint)data.areaNo;
                    // The server category's byte value is lowered by one to form the client
                    // category. For example, a byte value of 3 becomes AreaCategory value 2. A
                    // byte value of 0 gives -1, which the byte cast wraps to 255 in the default
                    // unchecked context.
                    area.Category = (AreaCategory)(byte)(((byte)(data.category)) - 1);

                    {
                        // The display name comes from the name table keyed by area number.
                        Contents.Text.Name.Information info2 = Database.GetInformation_Name(TextID.NewAreaNo, data.areaNo);
                        // A missing name entry falls back to the number's decimal text, so area
                        // 10010 would be shown as "10010".
                        area.AreaName = info2 == null ? data.areaNo.ToString() : info2.Name;
                        area.EventNo = data.eventNo;

                        // Server area statuses map one to one, except that None and any unlisted
                        // value both become AreaStatus.Min. Prologue is not listed here, so it
                        // also becomes Min.
                        switch (data.areaStatus)
                        {
                            case Talreria.Common.O.Quest.AreaStatus.None:
                                area.Status = Definition.AreaStatus.Min;
                                break;
                            case Talreria.Common.O.Quest.AreaStatus.New:
                                area.Status = Definition.AreaStatus.New;
                                break;
                            case Talreria.Common.O.Quest.AreaStatus.NotClear:
                                area.Status = Definition.AreaStatus.NotClear;
                                break;
                            case Talreria.Common.O.Quest.AreaStatus.Cleared:
                                area.Status = Definition.AreaStatus.Cleared;
                                break;
                            default:
                                area.Status = Definition.AreaStatus.Min;
                                break;
                        }
                        // Attribute, difficulty and quest counts are copied unchanged from the
                        // server summary.
                        area.Attribute = data.areaAttribute;

                        area.Difficulty = data.difficulty;
                        area.QuestNum = data.questNum;
                        // v.14“ご協力”クエストのサーバ検証用/プレイヤー未接続クエスト数
                        area.LockedQuestNum = data.lockedQuestNum;
                        // The hard-open flag is true only for area numbers from 60000 to 69999
                        // whose last digit is 1 and whose status is not None. For example, 60011
                        // with status New gives true, and 60010 gives false here. The pass after
                        // the loop then lets 60010 take 60011's value.
                        area.isOpenHard = data.areaNo >= 60000 && data.areaNo < 70000 && data.areaNo % 10 == 1 && data.areaStatus != Talreria.Common.O.Quest.AreaStatus.None;

                        // Unlisted server values fall back to NoOpen.
                        switch (data.areaAttributeOpen)
                        {
                            case Talreria.Common.O.Quest.AreaAttributeOpenPattern.NoOpen:
                                area.AttributeOpen = AreaAttributeOpenPattern.NoOpen;
                                break;
                            case Talreria.Common.O.Quest.AreaAttributeOpenPattern.OpenAlways:
                                area.AttributeOpen = AreaAttributeOpenPattern.OpenAlways;
                                break;
                            case Talreria.Common.O.Quest.AreaAttributeOpenPattern.OpenByQuestPlayed:
                                area.AttributeOpen = AreaAttributeOpenPattern.OpenByQuestPlayed;
                                break;
                            default:
                                area.AttributeOpen = AreaAttributeOpenPattern.NoOpen;
                                break;
                        }

                        // Period bonus types map by name, and unlisted server values fall back to
                        // None.
                        switch (data.periodBonusType)
                        {
                            case Talreria.Common.O.Quest.PeriodBonusType.None:
                                area.PeriodBonusType = Definition.PeriodBonusType.None;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.ExpBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.ExpBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.MesetaBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.MesetaBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.DropBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.DropBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.IncidentBossBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.IncidentBossBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.IncidentDropBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.IncidentDropBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.DriveValueReduct:
                                area.PeriodBonusType = Definition.PeriodBonusType.DriveValueReduct;
                                break;
                            default:
                                area.PeriodBonusType = Definition.PeriodBonusType.None;
                                break;
                        }
                        area.PeriodBonusApplyValue = data.periodBonusApplyValue;
                        area.PeriodBonusTerm = data.periodBonusTerm;

                        // GetAreaTicks records the local clock, in 100-nanosecond ticks, at the
                        // moment of conversion. This lets the area's age be measured later.
                        area.EndEncountTime = data.endEncountTime;
                        // エリアを取得したタイミングで
                        area.GetAreaTicks = System.DateTime.Now.Ticks;

                        // Clear-state data drives the bonus items and medal counts. Without it,
                        // all of these are reset below.
                        if (data.areaClearState != null)
                        {
                            // Only these four categories are read as ArksAreaClearState.
                            if (data.category == Talreria.Common.O.Quest.AreaCategory.Arks
                                || data.category == Talreria.Common.O.Quest.AreaCategory.Daily
                                || data.category == Talreria.Common.O.Quest.AreaCategory.Story
                                || data.category == Talreria.Common.O.Quest.AreaCategory.ClassLimitation)
                            {
                                // An explicit cast throws InvalidCastException if the server sends
                                // a different clear-state type for one of these categories.
                                Talreria.Common.O.Quest.ArksAreaClearState clearState = (Talreria.Common.O.Quest.ArksAreaClearState)data.areaClearState;
                                // The bonus list is rebuilt from scratch, so a reused area never
                                // keeps bonus entries from earlier data.
                                area.BonusItems = new List<BonusItems>();
                                foreach (var bonusItem in clearState.bonusItems)
                                {
                                    BonusItems item = new BonusItems();
                                    item.resultBonusNo = bonusItem.resultBonusNo;
                                    item.BonusItemMasterNo = bonusItem.bonusItemMasterNo;
                                    item.BonusItemMedalNum = bonusItem.bonusItemMedalNum;
                                    item.Icon = bonusItem.icon;
                                    item.Rarity = bonusItem.rarity;
                                    item.IsAcquired = bonusItem.isAcquired;
                                    item.itemCommon = null;
                                    // Item common data is converted only when present and
                                    // otherwise stays null.
                                    if (bonusItem.itemCommon != null)
                                    {
                                        item.itemCommon = ItemSerializer.CommonData.CommonDataConverter(bonusItem.itemCommon, true);
                                    }
                                    area.BonusItems.Add(item);
                                }
                                // The incident boss and medal totals come from the clear state
                                // rather than from the area summary.
                                area.IncidentBossEnemyId = clearState.incidentBossEnemyId;
                                area.MedalTotal = clearState.areaMedalTotal;
                                area.CompleteMedalNum = clearState.areaCompleteMedalNum;
                            }
                            else if (data.category == Talreria.Common.O.Quest.AreaCategory.Raid)
                            {
                            }
                        }
                        else
                        {
                            // Resetting to null and zero keeps a reused area from showing stale
                            // bonus or medal values after its clear state disappears.
                            area.BonusItems = null;
                            area.IncidentBossEnemyId = 0;
                            area.MedalTotal = 0;
                            area.CompleteMedalNum = 0;
                        }

                        // A reused area keeps its existing QuestList, so matching summaries are
                        // updated in place. Quests missing from the new data stay in the list
                        // unchanged.
                        if (!is_finded)
                        {
                            // サマリーの初期化
                            area.QuestList = new List<Summary>();
                        }


                        // The null check that follows keeps the loop from running on a missing
                        // quest list, whatever the assertion does.
                        Macro.Assert(data.questList != null, "不完全なデータ");
                        if (data.questList != null)
                        {
                            // Only quests whose own area number equals the enclosing area's number
                            // are converted. Any others in the list are skipped silently.
                            foreach (var quest in data.questList)
                            {
                                // データ取りだし
                                if (data.areaNo == quest.areaNo)
                                {
                                    // quest_finded decides whether the summary is newly created
                                    // and appended to QuestList.
                                    Parameter.Quest.Summary summary = null;
                                    bool quest_finded = false;
                                    // Existing summaries are searched only inside a reused area,
                                    // matched by QuestNO, and the first match wins.
                                    if (is_finded)
                                    {
                                        foreach (Summary sm in area.QuestList)
                                        {
                                            if (sm.QuestNO == quest.questNo)
                                            {
                                                summary = sm;
                                                quest_finded = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!quest_finded)
                                    {
                                        summary = new Summary();
                                    }

                                    // Every field is overwritten, so a reused summary ends up with
                                    // the same values a new one would have.
                                    summary.AreaNO = quest.areaNo;
                                    summary.QuestNO = quest.questNo;
                                    summary.Stage = quest.stage;
                                    summary.EnemyLevel = quest.normalButtleEnemyLevel;
                                    summary.BossLevel = quest.bossButtleenemyLevel;
                                    // None and any unlisted quest status both become
                                    // SummaryStatus.Min.
                                    switch (quest.questStatus)
                                    {
                                        case Talreria.Common.O.Quest.QuestStatus.None:
                                            summary.Status = Definition.SummaryStatus.Min;
                                            break;
                                        case Talreria.Common.O.Quest.QuestStatus.New:
                                            summary.Status = Definition.SummaryStatus.New;
                                            break;
                                        case Talreria.Common.O.Quest.QuestStatus.NotClear:
                                            summary.Status = Definition.SummaryStatus.NotClear;
                                            break;
                                        case Talreria.Common.O.Quest.QuestStatus.Cleared:
                                            summary.Status = Definition.SummaryStatus.Cleared;
                                            break;
                                        default:
                                            summary.Status = Definition.SummaryStatus.Min;
                                            break;
                                    }
                                    summary.ConsumeDriveValue = quest.consumeDriveValue;
                                    summary.Caution = quest.caution;
                                    summary.NeedLevel = quest.possibleToReceiveLevel;
                                    summary.MedalTotal = quest.questMedalTotal;
                                    summary.CompleteMedalMax = quest.questCompleteMedalNum;
                                    // Rank C shares HighestResultRank.Min with unlisted values. B,
                                    // A and S each map to their own ranks.
                                    switch (quest.highestResultRank)
                                    {
                                        case Talreria.Common.O.Quest.ResultRank.RankC:
                                            summary.HighestResultRank = Definition.HighestResultRank.Min;
                                            break;
                                        case Talreria.Common.O.Quest.ResultRank.RankB:
                                            summary.HighestResultRank = Definition.HighestResultRank.RankB;
                                            break;
                                        case Talreria.Common.O.Quest.ResultRank.RankA:
                                            summary.HighestResultRank = Definition.HighestResultRank.RankA;
                                            break;
                                        case Talreria.Common.O.Quest.ResultRank.RankS:
                                            summary.HighestResultRank = Definition.HighestResultRank.RankS;
                                            break;
                                        default:
                                            summary.HighestResultRank = Definition.HighestResultRank.Min;
                                            break;
                                    }

                                    // v.13 発見！モンスター系
                                    summary.SubjugationTargetEnemyId = quest.subjugationTargetEnemyId;
                                    // Each secrecy or effective-attribute enum becomes a bool:
                                    // true only for On or Enable, and false for any other value.
                                    summary.IsSubjugationTargetSecrecy = quest.subjugationTargetSecrecy == Talreria.Common.O.Quest.Secrecy.On;
                                    summary.IsEffectiveAttrFire = quest.effectiveAttrFire == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrIce = quest.effectiveAttrIce == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrThunder = quest.effectiveAttrThunder == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrWind = quest.effectiveAttrWind == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrLight = quest.effectiveAttrLight == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrDark = quest.effectiveAttrDark == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrSecrecy = quest.effectiveAttrSecrecy == Talreria.Common.O.Quest.Secrecy.On;

                                    // A raid summary is rebuilt as a new object on every call
                                    // rather than updated in place.
                                    if (quest.raidBossSummary != null)
                                    {
                                        summary.RaidQeustSummary = new Parameter.Quest.RaidBossSummary();
                                        summary.RaidQeustSummary.RaidBossMaxHp = quest.raidBossSummary.RaidBossMaxHp;
                                        summary.RaidQeustSummary.RaidBossCurrentHp = quest.raidBossSummary.RaidBossCurrentHp;
                                        summary.RaidQeustSummary.EncountDateTime = quest.raidBossSummary.EncountDateTime;
                                        summary.RaidQeustSummary.SubjugationPoint = quest.raidBossSummary.SubjugationPoint;
                                        summary.RaidQeustSummary.EncountCharaNo = quest.raidBossSummary.EncountCharaNo;
                                        summary.RaidQeustSummary.ReliefRequestMax = quest.raidBossSummary.ReliefRequestMax;
                                        // v19.5..エンカウントプレイヤー名、経過時間の追加
                                        summary.RaidQeustSummary.EncountCharaName = quest.raidBossSummary.EncountCharaName;
                                        summary.RaidQeustSummary.ElapsedTime = quest.raidBossSummary.ElapsedTime;
                                        // v20.1..SSランク制限対応
                                        summary.RaidQeustSummary.ClearTimeThresholdS = quest.raidBossSummary.ClearTimeThresholdS;
                                        summary.RaidQeustSummary.ClearTimeThresholdA = quest.raidBossSummary.ClearTimeThresholdA;
                                        summary.RaidQeustSummary.ClearTimeThresholdB = quest.raidBossSummary.ClearTimeThresholdB;
                                        // The server's S, A and B "Bonus" thresholds are stored in
                                        // the client's matching "Coefficient" fields.
                                        summary.RaidQeustSummary.ClearTimeThresholdSCoefficient = quest.raidBossSummary.ClearTimeThresholdSBonus;
                                        summary.RaidQeustSummary.ClearTimeThresholdACoefficient = quest.raidBossSummary.ClearTimeThresholdABonus;
                                        summary.RaidQeustSummary.ClearTimeThresholdBCoefficient = quest.raidBossSummary.ClearTimeThresholdBBonus;
                                        // v20.1..敢闘賞の追加
                                        summary.RaidQeustSummary.PlayerAttackNum = quest.raidBossSummary.PlayerAttackNum;
                                        summary.RaidQeustSummary.ReceivedCount = quest.raidBossSummary.ReceivedCount;
                                        summary.RaidQeustSummary.DamageToRaidBoss = quest.raidBossSummary.DamageToRaidBoss;
                                        summary.RaidQeustSummary.EnemyId = quest.raidBossSummary.EnemyId;
                                        summary.RaidQeustSummary.EnemyLevel = quest.raidBossSummary.EnemyLevel;
                                        summary.RaidQeustSummary.EnemyTriggerNum = quest.raidBossSummary.EnemyTriggerNum;

                                        // A reward list is created only when the server list is
                                        // non-null and non-empty. Otherwise the new raid summary's
                                        // list is left unassigned.
                                        if (quest.raidBossSummary.rareRewardItems != null && quest.raidBossSummary.rareRewardItems.Count > 0)
                                        {
                                            summary.RaidQeustSummary.rareRewardItems = new List<RewardItemSummary>();
                                            foreach (var rare in quest.raidBossSummary.rareRewardItems)
                                            {
                                                // Each reward is copied field by field into a new
                                                // RewardItemSummary, in constructor order: master
                                                // number, subjugation-point threshold, probability,
                                                // give count, icon and drop-rate flag.
                                                summary.RaidQeustSummary.rareRewardItems.Add(new RewardItemSummary(rare.MasterNo, rare.SubjugationPointThreathold, rare.Probability, rare.GiveNumber, rare.Icon, rare.IsDropRateUp));
                                            }
                                        }
                                        if (quest.raidBossSummary.otherRewardItems != null && quest.raidBossSummary.otherRewardItems.Count > 0)
                                        {
                                            summary.RaidQeustSummary.otherRewardItems = new List<RewardItemSummary>();
                                            foreach (var other in quest.raidBossSummary.otherRewardItems)
                                            {
                                                summary.RaidQeustSummary.otherRewardItems.Add(new RewardItemSummary(other.MasterNo, other.SubjugationPointThreathold, other.Probability, other.GiveNumber, other.Icon, other.IsDropRateUp));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No raid data clears any raid summary left on a reused
                                        // quest.
                                        summary.RaidQeustSummary = null;
                                    }

                                    // v24.3..敢闘賞ランク対応
                                    if (quest.questResultRankThreshold != null)
                                    {
                                        // The thresholds are copied into a fresh array of the same
                                        // length, so the summary does not share the server's
                                        // array. For example, {0,1,2,3} becomes a new four-byte
                                        // array holding the same values.
                                        int num = quest.questResultRankThreshold.Length;
                                        summary.ResultRankThreshold = new byte[num];
                                        for (int i = 0; i < num; ++i)
                                        {
                                            summary.ResultRankThreshold[i] = quest.questResultRankThreshold[i];
                                        }
                                    }
                                    else
                                    {
                                        summary.ResultRankThreshold = null;
                                    }

                                    // Both limits are reset first, so a reused summary drops old
                                    // limits when the new value matches no case.
                                    summary.ClassLimit = ArksClass.None;
                                    summary.ClassLimit2 = ArksClass.None;
                                    // A class whose integer value is n sets ClassLimit when
                                    // classlimit equals n, and sets ClassLimit2 when classlimit
                                    // equals 0xFE − n, that is 254 − n. Any other value leaves
                                    // both limits as None.
                                    switch (quest.classlimit)
                                    {
                                        case ( int )ArksClass.Min: summary.ClassLimit = ArksClass.Min; break;
                                        case ( int )ArksClass.Ranger: summary.ClassLimit = ArksClass.Ranger; break;
                                        case ( int )ArksClass.Force: summary.ClassLimit = ArksClass.Force; break;
                                        case ( int )ArksClass.Fighter: summary.ClassLimit = ArksClass.Fighter; break;
                                        case ( int )ArksClass.Gunner: summary.ClassLimit = ArksClass.Gunner; break;
                                        case ( int )ArksClass.Techter: summary.ClassLimit = ArksClass.Techter; break;
                                        case ( int )ArksClass.Braver: summary.ClassLimit = ArksClass.Braver; break;
                                        case ( int )ArksClass.Bouncer: summary.ClassLimit = ArksClass.Bouncer; break;
                                        // From here on, the labels are the mirrored 254 − n
                                        // values, which set only ClassLimit2.
                                        case 0xFE - ( int )ArksClass.Min: summary.ClassLimit2 = ArksClass.Min; break;
                                        case 0xFE - ( int )ArksClass.Ranger: summary.ClassLimit2 = ArksClass.Ranger; break;
                                        case 0xFE - ( int )ArksClass.Force: summary.ClassLimit2 = ArksClass.Force; break;
                                        case 0xFE - ( int )ArksClass.Fighter: summary.ClassLimit2 = ArksClass.Fighter; break;
                                        case 0xFE - ( int )ArksClass.Gunner: summary.ClassLimit2 = ArksClass.Gunner; break;
                                        case 0xFE - ( int )ArksClass.Techter: summary.ClassLimit2 = ArksClass.Techter; break;
                                        case 0xFE - ( int )ArksClass.Braver: summary.ClassLimit2 = ArksClass.Braver; break;
                                        case 0xFE - ( int )ArksClass.Bouncer: summary.ClassLimit2 = ArksClass.Bouncer; break;
                                        default: break;
                                    }
                                    // The pickup item fields are copied unchanged. Its common data
                                    // is converted only when present and otherwise stays null.
                                    summary.PickupItemMasterNo = quest.pickUpItemMasterNo;
                                    summary.PickupItemIcon = quest.pickUpItemIcon;
                                    summary.PickupItemRarity = quest.pickUpItemRarity;
                                    summary.PickupItemCommon = null;
                                    if (quest.pickUpItemCommon != null)
                                    {
                                        summary.PickupItemCommon = ItemSerializer.CommonData.CommonDataConverter(quest.pickUpItemCommon, true);
                                    }
                                    // v.20.5/v.21.5
                                    summary.isStoryEventOnly = quest.isStoryEventOnly;

                                    // 特定パーティで討伐(v21.3)
                                    summary.BattleClearOptionType = quest.battleClearOptionType;
                                    summary.BattleClearOptionParameter = quest.battleClearOptionParameter;

                                    // Any positive canReceived marks the quest as receivable.
                                    // Otherwise a zero startEpochTime means NoRelease, and any
                                    // other start time means OutOfTime.
                                    if (0 < quest.canReceived)
                                    {
                                        summary.receiveState = QuestReceiveState.Receiveable;
                                    }
                                    else
                                    {
                                        summary.receiveState = quest.startEpochTime == 0 ? QuestReceiveState.NoRelease : QuestReceiveState.OutOfTime;
                                    }

                                    // New summaries are appended only after their fields are
                                    // filled. eventBattleCharaList is set after this, but on the
                                    // same instance, so the list still sees it.
                                    if (!quest_finded)
                                    {
                                        area.QuestList.Add(summary);
                                    }
                                    // A non-null server list is stored by reference rather than
                                    // copied, and a null one becomes a new empty list.
                                    summary.eventBattleCharaList = quest.eventBattleCharaList == null ? new List<UInt32>() : quest.eventBattleCharaList;
                                }
                            }
                        }


                        // Every processed area, new or reused, receives the caller's category or
                        // -1. Carried-over areas that are not in dataList keep their old value.
                        area.areaCategory = areaCategory;

                        // Only newly created areas are appended. Reused ones are already in
                        // AreaList.
                        if (!is_finded)
                        {
                            //	いっしょにSetしないで別にして、ここでMoveNextのあとにSetp.
                            AreaList.Add(area);
                        }
                    }
                }
            }

            //ハードのオープンを別途調べる処理
            foreach (Area res in AreaList)
            {
                // The pass after the loop covers areas numbered 60000 to 69999 ending in 0. Each
                // such area copies isOpenHard from the area one number higher, if that area is
                // present; for example, 60010 copies the flag from 60011. Without a partner, the
                // area keeps its current flag.
                if (res.AreaNO >= 60000 && res.AreaNO < 70000 && res.AreaNO % 10 == 0)
                {
                    // Find is a linear search, so this pass costs time proportional to the square
                    // of the list size.
                    Area sub = AreaList.Find(match => { return (match.AreaNO == res.AreaNO + 1); });
                    if (sub != null)
                    {
                        res.isOpenHard = sub.isOpenHard;
                    }
                }
            }

            // Carried-over areas come first, followed by newly created areas in server order.
            return AreaList;
        }

        /// <summary>
        /// 全エリアパラメータの設定
        /// </summary>
        /// <param name="info">武器化クエストデータ</param>
        public static List<Area> SetupParameter(WeaponoidQuestSummary info, List<Area> currentAreaList)
        {

            // 保持中のエリアリストを取得しておく
            bool IsResetAreaList;
            // Unlike the first overload, no category filtering happens here. The caller's list
            // itself is searched and extended.
            List<Area> AreaList;
            if (currentAreaList != null)
            {
                // The caller's list instance is both updated and returned, so appended areas also
                // appear in currentAreaList.
                AreaList = currentAreaList;
                IsResetAreaList = true;
            }
            else
            {
                // With no current list, every server area is created fresh and appended here.
                AreaList = new List<Area>();
                IsResetAreaList = false;
            }
            // info and info.areaList must be non-null, because both are read immediately.
            List<Talreria.Common.O.Quest.AreaSummary> dataList = new List<Talreria.Common.O.Quest.AreaSummary>();
            // 取得したデータをコピー
            foreach (var area in info.areaList)
            {
                dataList.Add(area);
            }
            // 全エリアデータ分ループ
            foreach (var data in dataList)
            {
                // データ取りだし
                Parameter.Quest.Area area = null;
                // is_finded gates area creation, the QuestList reset and the append at the end,
                // just as in the first overload.
                bool is_finded = false;
                // Linear search by AreaNO, where the first match wins.
                if (IsResetAreaList)
                {
                    foreach (Area ar in AreaList)
                    {
                        if (ar.AreaNO == data.areaNo)
                        {
                            area = ar;
                            is_finded = true;
                            break;
                        }
                    }
                }
                {
                    // An area that is not found is appended only after its fields and quests are
                    // set.
                    if (!is_finded)
                    {
                        area = new Area();
                    }

                    // エリアの情報からパラメータをセットする
                    area.AreaNO = (uint)data.areaNo;
                    // The server category's byte value is lowered by one to form the client
                    // category, the same arithmetic used by the first overload.
                    area.Category = (AreaCategory)(byte)(((byte)(data.category)) - 1);

                    {
                        // A missing name entry falls back to the area number as decimal text.
                        Contents.Text.Name.Information info2 = Database.GetInformation_Name(TextID.NewAreaNo, data.areaNo);
                        area.AreaName = info2 == null ? data.areaNo.ToString() : info2.Name;

                        // This mapping adds Prologue, which the first overload turns into Min.
                        // None and unlisted values still become Min.
                        switch (data.areaStatus)
                        {
                            case Talreria.Common.O.Quest.AreaStatus.None:
                                area.Status = Definition.AreaStatus.Min;
                                break;
                            case Talreria.Common.O.Quest.AreaStatus.New:
                                area.Status = Definition.AreaStatus.New;
                                break;
                            case Talreria.Common.O.Quest.AreaStatus.NotClear:
                                area.Status = Definition.AreaStatus.NotClear;
                                break;
                            case Talreria.Common.O.Quest.AreaStatus.Cleared:
                                area.Status = Definition.AreaStatus.Cleared;
                                break;
                            // Only this overload keeps Prologue as its own area status.
                            case Talreria.Common.O.Quest.AreaStatus.Prologue:
                                area.Status = Definition.AreaStatus.Prologue;
                                break;
                            default:
                                area.Status = Definition.AreaStatus.Min;
                                break;
                        }
                        area.Attribute = data.areaAttribute;

                        area.Difficulty = data.difficulty;
                        area.QuestNum = data.questNum;
                        // v.14“ご協力”クエストのサーバ検証用/プレイヤー未接続クエスト数
                        area.LockedQuestNum = data.lockedQuestNum;
                        // Weaponoid areas always have the hard-open flag false, and there is no
                        // later pass to change it.
                        area.isOpenHard = false;

                        switch (data.areaAttributeOpen)
                        {
                            case Talreria.Common.O.Quest.AreaAttributeOpenPattern.NoOpen:
                                area.AttributeOpen = AreaAttributeOpenPattern.NoOpen;
                                break;
                            case Talreria.Common.O.Quest.AreaAttributeOpenPattern.OpenAlways:
                                area.AttributeOpen = AreaAttributeOpenPattern.OpenAlways;
                                break;
                            case Talreria.Common.O.Quest.AreaAttributeOpenPattern.OpenByQuestPlayed:
                                area.AttributeOpen = AreaAttributeOpenPattern.OpenByQuestPlayed;
                                break;
                            default:
                                area.AttributeOpen = AreaAttributeOpenPattern.NoOpen;
                                break;
                        }

                        switch (data.periodBonusType)
                        {
                            case Talreria.Common.O.Quest.PeriodBonusType.None:
                                area.PeriodBonusType = Definition.PeriodBonusType.None;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.ExpBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.ExpBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.MesetaBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.MesetaBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.DropBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.DropBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.IncidentBossBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.IncidentBossBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.IncidentDropBoost:
                                area.PeriodBonusType = Definition.PeriodBonusType.IncidentDropBoost;
                                break;
                            case Talreria.Common.O.Quest.PeriodBonusType.DriveValueReduct:
                                area.PeriodBonusType = Definition.PeriodBonusType.DriveValueReduct;
                                break;
                            default:
                                area.PeriodBonusType = Definition.PeriodBonusType.None;
                                break;
                        }
                        area.PeriodBonusApplyValue = data.periodBonusApplyValue;
                        area.PeriodBonusTerm = data.periodBonusTerm;

                        // The weaponoid-specific release and story fields are copied next,
                        // followed by the conversion timestamp.
                        area.EndEncountTime = data.endEncountTime;
                        area.releaseQuestNo = data.releaseQuestNo;            // v80 スキル強化クエストを武器化シリーズに紐付ける
                        area.isReleaseQuestNoCleared = data.isReleaseQuestNoCleared;  // v80 スキル強化クエストを武器化シリーズに紐付ける
                        area.weaponoidStoryNo = data.weaponoidStoryNo;               // v80 引継ぎフォルダのみ
                                                                                     // エリアを取得したタイミングで
                        area.GetAreaTicks = System.DateTime.Now.Ticks;

                        // Any non-null clear state is cast to ArksAreaClearState whatever the
                        // category. A different runtime type throws InvalidCastException.
                        if (data.areaClearState != null) {
                            // The bonus items are rebuilt from scratch, the same way as in the
                            // first overload.
                            Talreria.Common.O.Quest.ArksAreaClearState clearState = (Talreria.Common.O.Quest.ArksAreaClearState)data.areaClearState;
                            area.BonusItems = new List<BonusItems>();
                            foreach (var bonusItem in clearState.bonusItems)
                            {
                                BonusItems item = new BonusItems();
                                item.resultBonusNo = bonusItem.resultBonusNo;
                                item.BonusItemMasterNo = bonusItem.bonusItemMasterNo;
                                item.BonusItemMedalNum = bonusItem.bonusItemMedalNum;
                                item.Icon = bonusItem.icon;
                                item.Rarity = bonusItem.rarity;
                                item.IsAcquired = bonusItem.isAcquired;
                                item.itemCommon = null;
                                if (bonusItem.itemCommon != null)
                                {
                                    item.itemCommon = ItemSerializer.CommonData.CommonDataConverter(bonusItem.itemCommon, true);
                                }
                                area.BonusItems.Add(item);
                            }
                            area.IncidentBossEnemyId = clearState.incidentBossEnemyId;
                            area.MedalTotal = clearState.areaMedalTotal;
                            area.CompleteMedalNum = clearState.areaCompleteMedalNum;
                        }
                        else
                        {
                            // Resetting to null and zero keeps a reused area from keeping old
                            // bonus or medal data.
                            area.BonusItems = null;
                            area.IncidentBossEnemyId = 0;
                            area.MedalTotal = 0;
                            area.CompleteMedalNum = 0;
                        }

                        // A reused area keeps its QuestList, so summaries are matched and updated
                        // in place.
                        if (!is_finded)
                        {
                            // サマリーの初期化
                            area.QuestList = new List<Summary>();
                        }


                        // The null check that follows keeps the loop from running on a missing
                        // quest list, whatever the assertion does.
                        Macro.Assert(data.questList != null, "不完全なデータ");
                        if (data.questList != null)
                        {
                            // Quests whose area number differs from the enclosing area's number
                            // are skipped.
                            foreach (var quest in data.questList)
                            {
                                // データ取りだし
                                if (data.areaNo == quest.areaNo)
                                {
                                    // A summary is reused only when both the area and a summary
                                    // with the same QuestNO already exist.
                                    Parameter.Quest.Summary summary = null;
                                    bool quest_finded = false;
                                    if (is_finded)
                                    {
                                        foreach (Summary sm in area.QuestList)
                                        {
                                            if (sm.QuestNO == quest.questNo)
                                            {
                                                summary = sm;
                                                quest_finded = true;
                                                break;
                                            }
                                        }
                                    }
                                    // This overload never writes the class limits, receiveState or
                                    // isStoryEventOnly, so a reused summary keeps its earlier
                                    // values for these.
                                    if (!quest_finded)
                                    {
                                        summary = new Summary();
                                    }

                                    // The core quest fields are copied the same way as in the
                                    // first overload.
                                    summary.AreaNO = quest.areaNo;
                                    summary.QuestNO = quest.questNo;
                                    summary.Stage = quest.stage;
                                    summary.EnemyLevel = quest.normalButtleEnemyLevel;
                                    summary.BossLevel = quest.bossButtleenemyLevel;
                                    // None and any unlisted quest status both become
                                    // SummaryStatus.Min.
                                    switch (quest.questStatus)
                                    {
                                        case Talreria.Common.O.Quest.QuestStatus.None:
                                            summary.Status = Definition.SummaryStatus.Min;
                                            break;
                                        case Talreria.Common.O.Quest.QuestStatus.New:
                                            summary.Status = Definition.SummaryStatus.New;
                                            break;
                                        case Talreria.Common.O.Quest.QuestStatus.NotClear:
                                            summary.Status = Definition.SummaryStatus.NotClear;
                                            break;
                                        case Talreria.Common.O.Quest.QuestStatus.Cleared:
                                            summary.Status = Definition.SummaryStatus.Cleared;
                                            break;
                                        default:
                                            summary.Status = Definition.SummaryStatus.Min;
                                            break;
                                    }
                                    summary.ConsumeDriveValue = quest.consumeDriveValue;
                                    summary.Caution = quest.caution;
                                    summary.NeedLevel = quest.possibleToReceiveLevel;
                                    summary.MedalTotal = quest.questMedalTotal;
                                    summary.CompleteMedalMax = quest.questCompleteMedalNum;
                                    // Rank C and unlisted values both become
                                    // HighestResultRank.Min.
                                    switch (quest.highestResultRank)
                                    {
                                        case Talreria.Common.O.Quest.ResultRank.RankC:
                                            summary.HighestResultRank = Definition.HighestResultRank.Min;
                                            break;
                                        case Talreria.Common.O.Quest.ResultRank.RankB:
                                            summary.HighestResultRank = Definition.HighestResultRank.RankB;
                                            break;
                                        case Talreria.Common.O.Quest.ResultRank.RankA:
                                            summary.HighestResultRank = Definition.HighestResultRank.RankA;
                                            break;
                                        case Talreria.Common.O.Quest.ResultRank.RankS:
                                            summary.HighestResultRank = Definition.HighestResultRank.RankS;
                                            break;
                                        default:
                                            summary.HighestResultRank = Definition.HighestResultRank.Min;
                                            break;
                                    }

                                    // v.13 発見！モンスター系
                                    summary.SubjugationTargetEnemyId = quest.subjugationTargetEnemyId;
                                    // Each secrecy or attribute flag is true only for On or
                                    // Enable.
                                    summary.IsSubjugationTargetSecrecy = quest.subjugationTargetSecrecy == Talreria.Common.O.Quest.Secrecy.On;
                                    summary.IsEffectiveAttrFire = quest.effectiveAttrFire == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrIce = quest.effectiveAttrIce == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrThunder = quest.effectiveAttrThunder == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrWind = quest.effectiveAttrWind == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrLight = quest.effectiveAttrLight == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrDark = quest.effectiveAttrDark == Talreria.Common.O.Quest.EffectiveAttr.Enable;
                                    summary.IsEffectiveAttrSecrecy = quest.effectiveAttrSecrecy == Talreria.Common.O.Quest.Secrecy.On;

                                    //武器化では使わない
                                    summary.RaidQeustSummary = null;

                                    // v24.3..敢闘賞ランク対応
                                    if (quest.questResultRankThreshold != null)
                                    {
                                        // The thresholds are copied into a fresh array of the same
                                        // length, or set to null when the server sends none.
                                        int num = quest.questResultRankThreshold.Length;
                                        summary.ResultRankThreshold = new byte[num];
                                        for (int i = 0; i < num; ++i)
                                        {
                                            summary.ResultRankThreshold[i] = quest.questResultRankThreshold[i];
                                        }
                                    }
                                    else
                                    {
                                        summary.ResultRankThreshold = null;
                                    }

                                    // The pickup item fields are copied unchanged, and its common
                                    // data is converted only when present.
                                    summary.PickupItemMasterNo = quest.pickUpItemMasterNo;
                                    summary.PickupItemIcon = quest.pickUpItemIcon;
                                    summary.PickupItemRarity = quest.pickUpItemRarity;
                                    summary.PickupItemCommon = null;
                                    if(quest.pickUpItemCommon != null)
                                    {
                                        summary.PickupItemCommon = ItemSerializer.CommonData.CommonDataConverter(quest.pickUpItemCommon, true);
                                    }
                                    // A non-null server list is stored by reference, and a null
                                    // one becomes a new empty list.
                                    summary.eventBattleCharaList = quest.eventBattleCharaList == null ? new List<UInt32>() : quest.eventBattleCharaList;

                                    // 特定パーティで討伐(v21.3)
                                    summary.BattleClearOptionType = quest.battleClearOptionType;
                                    summary.BattleClearOptionParameter = quest.battleClearOptionParameter;

                                    // New summaries are appended after every field, including the
                                    // event battle list, has been set.
                                    if (!quest_finded)
                                    {
                                        area.QuestList.Add(summary);
                                    }
                                }
                            }
                        }

                        // Only newly created areas are appended, so no area is appended twice.
                        if (!is_finded)
                        {
                            //	いっしょにSetしないで別にして、ここでMoveNextのあとにSetp.
                            AreaList.Add(area);
                        }
                    }
                }
            }

            // When currentAreaList was given, this is the same instance the caller passed in.
            return AreaList;
        }
    }
}
