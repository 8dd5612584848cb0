/*
 * Converts a panel-order response into one tower-quest Information: the friend bonus, then each
 * floor's enemy parties and panels. SetupParameter translates server enums into client Definition
 * enums through explicit switches. Values a switch does not list fall back to None, NoEvent or
 * Invalid, and unknown panel IDs drop the panel. InitializeParameter returns a one-entry
 * placeholder list whose collections are empty and whose friend bonus is None. Each floor is built
 * in a fixed order: enemy party summaries, full enemy parties, then panels.
 */
namespace TowerQuestSerializer
{
    using Define = Definition;

    using Talreria.Common.O.Quest;

    public static class Information
    {
        #region パラメーターの初期化
        /// <summary>
        /// パラメーターの初期値設定
        /// </summary>
        public static System.Collections.Generic.List<Parameter.TowerQuest.Information> InitializeParameter()
        {
            // The placeholder gives callers one entry with empty, non-null collections before any
            // response arrives.
            System.Collections.Generic.List<Parameter.TowerQuest.Information> list = new System.Collections.Generic.List<Parameter.TowerQuest.Information>();
            Parameter.TowerQuest.Information information = new Parameter.TowerQuest.Information();
            information.Summary = new Parameter.TowerQuest.BlockSummary();
            information.FloorList = new System.Collections.Generic.List<Parameter.TowerQuest.Floor>();
            information.FriendBonusPanelTypeID = Define.BonusPanelTypeID.None;
            information.BonusFriendsName       = new System.Collections.Generic.List<string>();
            list.Add(information);
            return list;
        }
        #endregion パラメーターの初期化

        #region パラメーターのセットアップ
        /// <summary>
        /// パラメーターの初期化
        /// </summary>
        public static Parameter.TowerQuest.Information SetupParameter(Talreria.Common.O.Response.ReceivePanelOrderResponse _Response)
        {
            Parameter.TowerQuest.Information information = new Parameter.TowerQuest.Information();
            information.FloorList = new System.Collections.Generic.List<Parameter.TowerQuest.Floor>();
            {
                // Friend bonuses map only six types. Any other server value, including those that
                // are valid on panels such as AllPanelOpen, leaves the bonus at None.
                Definition.BonusPanelTypeID BonusPanelTypeID = Definition.BonusPanelTypeID.None;
                switch(_Response.friendBonusPanelTypeID)
                {
                    case Talreria.Common.O.Quest.BonusPanelTypeID.AttackUp:         BonusPanelTypeID = Define.BonusPanelTypeID.AttackUp;       break;
                    case Talreria.Common.O.Quest.BonusPanelTypeID.DefenseUp:        BonusPanelTypeID = Define.BonusPanelTypeID.DefenseUp;      break;
                    case Talreria.Common.O.Quest.BonusPanelTypeID.HPMaxUp:          BonusPanelTypeID = Define.BonusPanelTypeID.HPMaxUp;        break;
                    case Talreria.Common.O.Quest.BonusPanelTypeID.CPMaxUp:           BonusPanelTypeID = Define.BonusPanelTypeID.CPMaxUp;        break;
                    case Talreria.Common.O.Quest.BonusPanelTypeID.CPRecoveryUP:     BonusPanelTypeID = Define.BonusPanelTypeID.CPRecoveryUP;   break;
                    case Talreria.Common.O.Quest.BonusPanelTypeID.AllAttributeUp:   BonusPanelTypeID = Define.BonusPanelTypeID.AllAttributeUp; break;
                }
                information.FriendBonusPanelTypeID  = BonusPanelTypeID;
                // The name list is taken from the response as given, not rebuilt.
                information.BonusFriendsName        = _Response.bonusFriendsName;
            }
            // Floors are appended in response order, and each floor gets fresh lists for parties
            // and panels.
            foreach(TowerQuestFloor p in _Response.floorList)
            {
                Parameter.TowerQuest.Floor floor        = new Parameter.TowerQuest.Floor();
                floor.FloorNo                           = p.floorNo;
                floor.ClearNecessaryKeyCount            = p.needKeyNum;
                // Key possession always starts at zero here; the response carries only the number
                // of keys a floor needs.
                floor.PossessionKeyCount                = 0;
                floor.EnemyPartyLevel                   = (uint)p.enemyLevel;
                floor.EncountEnemyPartyList             = new System.Collections.Generic.List<Parameter.TowerQuest.EnemyParty>();
                floor.EnemyPartySummaryList             = new System.Collections.Generic.List<Parameter.TowerQuest.EnemyPartySummary>();
                foreach(var paramEnemyPartySummary in p.enemyPartySummarys)
                {
                    Parameter.TowerQuest.EnemyPartySummary enemyPartySummary    = new Parameter.TowerQuest.EnemyPartySummary();
                    enemyPartySummary.EnemyPartyID                              = paramEnemyPartySummary.enemyPartyID;
                    // Only a flag value of exactly 1 counts as true, so 0, 2 or any other value
                    // means false. The key flag below follows the same rule.
                    enemyPartySummary.IsBossBattle                              = paramEnemyPartySummary.isBgm       == 1 ? true : false;
                    enemyPartySummary.IsPossibleGetFloorKey                     = paramEnemyPartySummary.isKey        == 1 ? true : false;
                    // Zero or negative HP values are clamped to 0, so -5 is stored as 0 while 1200
                    // passes through unchanged.
                    long enemyMaxHp = (paramEnemyPartySummary.hpConv <= 0) ? 0 : paramEnemyPartySummary.hpConv;
                    enemyPartySummary.EnemyMaxHp                                = enemyMaxHp; 
                    floor.EnemyPartySummaryList.Add(enemyPartySummary);
                }
                // Each party's enemies keep the server ID and count as given, in response order.
                foreach(var paramEnemyParty in p.enemyPartys)
                {
                    Parameter.TowerQuest.EnemyParty enemyParty  = new Parameter.TowerQuest.EnemyParty();
                    enemyParty.EnemyPartyID                     = paramEnemyParty.enemyPartyID;
                    enemyParty.EnemyList                        = new System.Collections.Generic.List<Parameter.TowerQuest.EnemyInfo>();
                    foreach(Talreria.Common.O.Quest.Enemy enemyInfo in paramEnemyParty.enemys)
                    {
                        var parameter           = new Parameter.TowerQuest.EnemyInfo();
                        parameter.EnemyIDServer = enemyInfo.enemyId;
                        parameter.EnemyNum      = enemyInfo.enemyNum;
                        enemyParty.EnemyList.Add(parameter);
                    }
                    floor.EncountEnemyPartyList.Add(enemyParty);
                }
                floor.PanelList                             = new System.Collections.Generic.List<Parameter.TowerQuest.Panel>();
                foreach(var paramPanel in p.floorPanel)
                {
                    Parameter.TowerQuest.Panel panel        = new Parameter.TowerQuest.Panel();
                    // Every panel starts unopened, unselected and not a friend bonus, whatever the
                    // response says.
                    panel.IsFriendBonusPanel                = false;
                    panel.IsAlreadyOpenedPanel              = false;
                    panel.IsAlreadySelected                 = false;
                    panel.PanelID                           = Define.PanelID.Invalid;
                    switch(paramPanel.panelID)
                    {
                        case Talreria.Common.O.Quest.PanelID.Panel01: panel.PanelID = Define.PanelID.Panel01;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel02: panel.PanelID = Define.PanelID.Panel02;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel03: panel.PanelID = Define.PanelID.Panel03;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel04: panel.PanelID = Define.PanelID.Panel04;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel05: panel.PanelID = Define.PanelID.Panel05;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel06: panel.PanelID = Define.PanelID.Panel06;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel07: panel.PanelID = Define.PanelID.Panel07;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel08: panel.PanelID = Define.PanelID.Panel08;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel09: panel.PanelID = Define.PanelID.Panel09;       break;
                        case Talreria.Common.O.Quest.PanelID.Panel10: panel.PanelID = Define.PanelID.Panel10;       break;
                        default:
                        {
                            Typedefine.Macro.Assert(false, "PanelID is Invalid Value.");
                            // An unknown panel ID asserts, and the continue skips to the next
                            // server panel, so that panel never reaches PanelList.
                            continue;
                        }
                    }
                    panel.PanelEventTypeID                  = Define.PanelEventTypeID.NoEvent;
                    // -1 means no enemy party; only encounter panels replace it below.
                    panel.EncountEnemyPartyID               = -1;
                    // Unlisted event types keep NoEvent and the -1 party ID.
                    switch(paramPanel.panelEventTypeID)
                    {
                        case Talreria.Common.O.Quest.PanelEventTypeID.BonusPanel:
                        {
                            panel.PanelEventTypeID = Define.PanelEventTypeID.BonusPanel;
                            // Bonus panels accept nine bonus types, more than the friend bonus
                            // above. This switch has no default, so an unlisted type leaves
                            // BonusPanelTypeID as it was when the Panel was created.
                            switch(paramPanel.bonusPanelTypeID)
                            {
                                case Talreria.Common.O.Quest.BonusPanelTypeID.AttackUp:         panel.BonusPanelTypeID = Define.BonusPanelTypeID.AttackUp;       break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.DefenseUp:        panel.BonusPanelTypeID = Define.BonusPanelTypeID.DefenseUp;      break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.HPMaxUp:          panel.BonusPanelTypeID = Define.BonusPanelTypeID.HPMaxUp;        break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.CPMaxUp:          panel.BonusPanelTypeID = Define.BonusPanelTypeID.CPMaxUp;        break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.AllPanelOpen:     panel.BonusPanelTypeID = Define.BonusPanelTypeID.AllPanelOpen;   break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.HPFullRecover:    panel.BonusPanelTypeID = Define.BonusPanelTypeID.HPFullRecover;  break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.HPHalfRecover:    panel.BonusPanelTypeID = Define.BonusPanelTypeID.HPHalfRecover;  break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.CPRecoveryUP :    panel.BonusPanelTypeID = Define.BonusPanelTypeID.CPRecoveryUP;   break;
                                case Talreria.Common.O.Quest.BonusPanelTypeID.AllAttributeUp:   panel.BonusPanelTypeID = Define.BonusPanelTypeID.AllAttributeUp; break;
                            }
                            break;
                        }
                        // The plain and the locked server teleport types map to TeleportPanel
                        // and LockedTeleportPanel.
                        case Talreria.Common.O.Quest.PanelEventTypeID.TeleportPanel:
                        {
                            panel.PanelEventTypeID = Define.PanelEventTypeID.TeleportPanel;
                            break;
                        }
                        case Talreria.Common.O.Quest.PanelEventTypeID.LockedTeleportPanel:
                        {
                            panel.PanelEventTypeID = Define.PanelEventTypeID.LockedTeleportPanel;
                            break;
                        }
                        case Talreria.Common.O.Quest.PanelEventTypeID.EncountEnemyPanel:
                        {
                            panel.PanelEventTypeID      = Define.PanelEventTypeID.EncountEnemyPanel;
                            // The party ID is copied without checking that it matches an entry in
                            // this floor's EncountEnemyPartyList.
                            panel.EncountEnemyPartyID   = paramPanel.encountEnemyPartyID;
                            break;
                        }
                    }
                    // Panels keep the response order, minus any that were skipped for an invalid
                    // ID.
                    floor.PanelList.Add(panel);
                }
                information.FloorList.Add(floor);
            }
            return information;
        }
        #endregion パラメーターのセットアップ
    }
}
