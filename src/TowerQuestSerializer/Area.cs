/*
 * Converts tower-quest server responses into client parameter objects for the area and its blocks.
 * SetupParameter copies the area-level fields, then walks the server block list in order and
 * builds a BlockSummary for each block: floor range, time thresholds, weaknesses, resistances and
 * special effects. The private helpers do the index reordering and enum translation this needs.
 * Blocks are numbered as they arrive, so each block's floor range depends on the block before it,
 * and the server list must be in ascending floor order. A second pass copies the general block
 * list.
 */
namespace TowerQuestSerializer
{
    using System.Linq;
    using Define = Definition;
    using Assert = Typedefine.Macro;
    using Talreria.Common.O.Quest;

    public static class Area
    {
        #region パラメーターの初期化
        /// <summary>
        /// パラメーターの初期値設定
        /// </summary>
        public static Parameter.TowerQuest.Area InitializeParameter()
        {
            // Copies nothing from a response and creates none of the lists that SetupParameter
            // fills, so callers get an empty Area.
            Parameter.TowerQuest.Area area = new Parameter.TowerQuest.Area();
            return area;
        }
        #endregion パラメーターの初期化

        #region パラメーターのセットアップ
        /// <summary>
        /// パラメーターの初期化
        /// </summary>
        public static Parameter.TowerQuest.Area SetupParameter(Talreria.Common.O.Response.GetTowerQuestInfoResponse _Response)
        {
            // The area-level values are copied one to one with no checks or unit changes.
            Parameter.TowerQuest.Area area = new Parameter.TowerQuest.Area();
            area.EventNo                                = _Response.towerEventID;
            area.IsRankingEvent                         = _Response.isRankingEvent;
            area.MaximumFloorCount                      = _Response.maxFloor;
            area.RewardInformationUrl                   = _Response.bonusUrl;
            area.RewardInformationBannerUrl             = _Response.bonusBannerUrl;
            area.MinFloorByRank                         = _Response.minFloorByRank;
            area.minBlockByRank                         = _Response.minBlockByRank;
            area.HasReceivedTowerQuest                  = _Response.hasReceivedTowerQuest;
            area.currentRank                            = _Response.currentRank;
            area.NowRankingGrade                        = _Response.rankingGrade;
            area.friendIconBlockId                      = _Response.friendIconBlockId;
            area.friendReport                           = _Response.friendReport;
            area.timeInfoRresponse                      = _Response.totalClearTime;
            area.BlockList                              = new System.Collections.Generic.List<Parameter.TowerQuest.BlockSummary>();
            // Running first floor of the current block; it starts at 1 and is moved past each
            // block's last floor at the end of the loop.
            int blockStartFloor = 1;
            foreach(Talreria.Common.O.Quest.BlockSummary summary in _Response.blockList)
            {
                Parameter.TowerQuest.BlockSummary blockSummary = new Parameter.TowerQuest.BlockSummary();
                blockSummary.QuestNO                        = (uint)summary.blockId;
                blockSummary.Stage                          = summary.stage;
                blockSummary.StartFloorNo                   = blockStartFloor;
                // The server gives only each block's last floor, so the count is derived. For
                // example, with maxFloor values 10 and 25, the first block covers floors 1 to 10
                // (count 10) and the second starts at 11 with count 25 - 11 + 1 = 15.
                blockSummary.BlockFloorCount                = (int)summary.maxFloor - blockStartFloor + 1;
                blockSummary.ConsumeDriveValue              = summary.consumeOpValue;
                blockSummary.EnemyHpCoefficient             = summary.enemyHpCoefficient;
                // Threshold entry 0 is gold and entry 1 is silver; each is divided by 1000 and
                // truncated to an int, so 45999 becomes 45.
                blockSummary.GoldRankClearThresholdTime     = (int)(summary.clearTimeThreshold[0] / 1000);
                blockSummary.SilverRankClearThresholdTime   = (int)(summary.clearTimeThreshold[1] / 1000);
                { // 値調整
                    // The helper swaps server entries 2 and 3 before use. Every nonzero entry
                    // contributes its position as a MagicAttribute, so raw {0,1,0,2,0,0} becomes
                    // {0,1,2,0,0,0} and yields attributes 1 and 2.
                    int[] weaknessAttribute = ConvertBlockSummaryAttributeToMagicAttribute(summary.weaknessAttribute);
                    blockSummary.WeakAttributeList = new System.Collections.Generic.List<int>(weaknessAttribute)
                        .Select((v, i) => new { value = v, attr = i })
                        .Where(t => t.value != 0)
                        .Select(t => (Definition.MagicAttribute)t.attr)
                        .ToList();
                }

                {
                    // The same reordered array feeds Fire to Dark by position, so Thunder takes
                    // server entry 3 and Wind takes entry 2.
                    int[] attributeResistance = ConvertBlockSummaryAttributeToMagicAttribute(summary.attributeResistance);
                    blockSummary.ResistAttribute = new Parameter.TowerQuest.ResistAttribute()
                    {
                        Fire    = attributeResistance[0],
                        Ice     = attributeResistance[1],
                        Thunder = attributeResistance[2],
                        Wind    = attributeResistance[3],
                        Light   = attributeResistance[4],
                        Dark    = attributeResistance[5],
                        ResistRatio = summary.attributeResistRate,
                    };
                    // Attack-type resistances are read straight from server positions 0 to 4 with
                    // no reordering.
                    blockSummary.ResistAttackType = new Parameter.TowerQuest.ResistAttackType()
                    {
                        Strike          = summary.attackResistance[0],
                        FireArm         = summary.attackResistance[1],
                        Technic         = summary.attackResistance[2],
                        ChipPhotonArts  = summary.attackResistance[3],
                        ChipTechnic     = summary.attackResistance[4],
                        ResistRatio = summary.attackResistRate,
                    };
                    // Abnormal-state values use the raw array, not the swap helper. Positions 0 to
                    // 3 map in order, while Light reads position 5 and Dark reads position 4.
                    // ResistRatio is not set here.
                    blockSummary.ResistAbnormalStatus = new Parameter.TowerQuest.ResistAttribute()
                    {
                        Fire    = summary.abnormalStateResistance[0],
                        Ice     = summary.abnormalStateResistance[1],
                        Thunder = summary.abnormalStateResistance[2],
                        Wind    = summary.abnormalStateResistance[3],
                        Light   = summary.abnormalStateResistance[5],
                        Dark    = summary.abnormalStateResistance[4],
                    };
                }
                blockSummary.WeakWeaponDamageUpRatio        = summary.weaknessWeaponRate;
                // Returns an empty list when the server sends no table or a table of the wrong
                // size.
                blockSummary.WeakWeaponTypeList             = ConvertBlockSummaryWeaknessWeaponToWeaponTypeList(summary.weaknessWeapon);
                blockSummary.BlockSpecialEffectList         = new System.Collections.Generic.List<Parameter.TowerQuest.BlockSpecialEffect>();
                foreach(BlockAddCondition condition in summary.blockConditions)
                {
                    // Conditions of type None are dropped, so the effect list can be shorter than
                    // the server's condition list.
                    if(condition.conditionType == Talreria.Common.O.Quest.AddCondition.None)
                    {
                        continue;
                    }
                    blockSummary.BlockSpecialEffectList.Add(new Parameter.TowerQuest.BlockSpecialEffect()
                    {
                        EffectID        = ConvertAddConditionToBlockSpecialEfefectID(condition.conditionType),
                        FunctionParam1  = condition.conditionValue,
                        FunctionParam2  = condition.conditionRate,
                    });
                }
                // Unlike the thresholds above, this stays fractional: 45999 becomes 45.999f.
                blockSummary.ClearMilliSeconds  = summary.clearMilliSeconds / 1000.0f;
                blockSummary.BlockStatus        = (Parameter.TowerQuest.BlockStatus)summary.blockStatus;
                // Sets up the next block's first floor; this must run once per block, after the
                // count above is computed.
                blockStartFloor = (int)summary.maxFloor + 1;
                blockSummary.pickupItemList = summary.pickupItemList;
                blockSummary.rewardItemList = summary.rewardItemList;
                area.BlockList.Add(blockSummary);
            }
            // Each general entry is copied field by field into a new client object.
            area.BlockGeneralList = new System.Collections.Generic.List<Parameter.TowerQuest.BlockSummaryGeneral>();
            foreach(Talreria.Common.O.Quest.BlockSummaryGeneral generalSummary in _Response.blockGeneralList)
            {
                Parameter.TowerQuest.BlockSummaryGeneral blockGeneralSummary = new Parameter.TowerQuest.BlockSummaryGeneral();
                blockGeneralSummary.blockId  = generalSummary.blockId;
                blockGeneralSummary.charaNum = generalSummary.charaNum;
                area.BlockGeneralList.Add(blockGeneralSummary);
            }
            return area;
        }

        /// <summary>
        /// Copies the first six server entries with positions 2 and 3 exchanged. An array shorter
        /// than six throws IndexOutOfRangeException, and entries past six are ignored.
        /// </summary>
        private static int[] ConvertBlockSummaryAttributeToMagicAttribute(byte[] attrs)
        {
            return new int[]
            {
                attrs[0],
                attrs[1],
                attrs[3],
                attrs[2],
                attrs[4],
                attrs[5],
            };
        }

        /// <summary>
        /// Maps each server condition one to one onto a client effect ID.
        /// </summary>
        private static Definition.BlockSpecialEfefectID ConvertAddConditionToBlockSpecialEfefectID(Talreria.Common.O.Quest.AddCondition addCondition)
        {
            switch (addCondition)
            {
                case Talreria.Common.O.Quest.AddCondition.DecreaseHP:           return Definition.BlockSpecialEfefectID.PlayerHPDot;
                case Talreria.Common.O.Quest.AddCondition.NormalAttackInvalid:  return Definition.BlockSpecialEfefectID.ResistNormalAttack;
                case Talreria.Common.O.Quest.AddCondition.DamageLimit:          return Definition.BlockSpecialEfefectID.EnemyMaxDamageRestriction;
                case Talreria.Common.O.Quest.AddCondition.DamageValueOne:       return Definition.BlockSpecialEfefectID.EnemyDmageDisableBelowCertainValue;
                case Talreria.Common.O.Quest.AddCondition.DamageBombOnly:       return Definition.BlockSpecialEfefectID.EnemyDamageOnlyDamageBombEffective;
                case Talreria.Common.O.Quest.AddCondition.HPHealInvalid:        return Definition.BlockSpecialEfefectID.DisableRecoverPlayerHP;
                case Talreria.Common.O.Quest.AddCondition.DecreaseAttribute:    return Definition.BlockSpecialEfefectID.PlayerAttributeParameterDown;
                case Talreria.Common.O.Quest.AddCondition.ActiveProhibit:       return Definition.BlockSpecialEfefectID.DisablePlayerActiveChip;
                case Talreria.Common.O.Quest.AddCondition.SupportProhibit:      return Definition.BlockSpecialEfefectID.DisablePlayerSupportChip;
                case Talreria.Common.O.Quest.AddCondition.AddAbnormalState:     return Definition.BlockSpecialEfefectID.ForceAddPlyaerAbnormalStatus;
                case Talreria.Common.O.Quest.AddCondition.EnemyEffectiveAbnormal:return Definition.BlockSpecialEfefectID.EnemyEffectiveAbnormal;
                case Talreria.Common.O.Quest.AddCondition.PlayerReduceCP:       return Definition.BlockSpecialEfefectID.PlayerReduceCP;
                case Talreria.Common.O.Quest.AddCondition.DamageBombEnhancement:   return Definition.BlockSpecialEfefectID.DamageBombEnhancement;
            }
            {
                // An unmapped condition asserts and comes back as Invalid, and SetupParameter
                // still adds an effect entry with that ID.
                Assert.Assert(false, "invalid addCondition." + addCondition);
                return Definition.BlockSpecialEfefectID.Invalid;
            }
        }

        private static System.Collections.Generic.List<Definition.WeaponType> ConvertBlockSummaryWeaknessWeaponToWeaponTypeList(byte[] _WeaknessWeaponFlagTable)
        {
            System.Collections.Generic.List<Definition.WeaponType> _WeaknessWeaponList = new System.Collections.Generic.List<Definition.WeaponType>();
            // A missing table is treated as having no weak weapons.
            if(_WeaknessWeaponFlagTable == null)
            {
                return _WeaknessWeaponList; // 存在しない場合(弱点武器設定無し)。
            }
            // The table must have exactly 17 flags; any other length asserts and gives no weak
            // weapons, even if some flags are set.
            if(_WeaknessWeaponFlagTable.Length != 17)
            {
                Assert.Assert(false, "fatal error, BlockSummary.weaknessWeapon is invalid. Length:" + _WeaknessWeaponFlagTable.Length);
                return _WeaknessWeaponList; // 不正なデータです。
            }
            // Flag positions are used directly as WeaponType values, starting at WeaponType.Min.
            // Flags below Min are never read.
            for(int i = (int)Definition.WeaponType.Min; i < 17; i++)
            {
                if(_WeaknessWeaponFlagTable[(int)i] != 0)
                {
                    _WeaknessWeaponList.Add((Define.WeaponType) i);
                }
            }
            return _WeaknessWeaponList;
        }
        #endregion パラメーターのセットアップ
    }
}
