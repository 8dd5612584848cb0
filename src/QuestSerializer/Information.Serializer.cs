/*
 * Builds the client-side quest layout: a default one-row layout for start-up, and full layouts
 * converted from a received quest or urgent quest. Both SetupParameter overloads turn each field
 * row into a Grid with three cell events, up to five enemies, a drop item and an encountered user.
 * CommToEvent maps the raw event bytes. For a normal quest the incidents and movie IDs are filled
 * first, and InsertIncidentBossLine runs last because it needs the finished row list.
 * SetupRaidBossParameter separately converts an urgent quest's raid boss and attack log.
 */
using System.Collections.Generic;

namespace QuestSerializer {
  public static class Information {
    /// <summary>
    /// 初期化で利用する質問パラメータを作成
    /// </summary>
    /// <returns></returns>
    public static List<Parameter.Quest.Information> InitializeParameter() {
      // AreaList.InitializeParameter must return at least one area whose QuestList holds at least
      // one quest, since element 0 of each is read.
      List<Parameter.Quest.Area> areaList = AreaList.InitializeParameter();
      List<Parameter.Quest.Information> information = new List<Parameter.Quest.Information>();
      // The single entry has both incidents switched off and one grid row; MovieInformation is not
      // assigned here.
      information.Add(new Parameter.Quest.Information() {
        Summary = areaList[0].QuestList[0],
        BossIncident = new Parameter.Quest.BossIncident() {
          IsGenerate = false,
          GenerateRow = 0,
          EnemyID1Server = 0,
          EnemyID2Server = 0,
          EnemyID3Server = 0,
          EnemyID4Server = 0,
          EnemyID5Server = 0,
          EnemyNum1 = 0,
          EnemyNum2 = 0,
          EnemyNum3 = 0,
          EnemyNum4 = 0,
          EnemyNum5 = 0,
          Exp = 0,
          Meseta = 0
        },
        DropItemIncident = new Parameter.Quest.DropItemIncident() {
          IsGenerate = false,
          GenerateRow = 0
        },
        GridList = new List<Parameter.Quest.Grid>() { 
          new Parameter.Quest.Grid() { 
            // One boss row: Boss in the center with BossSide on both sides, an enemy count of 1 in
            // the first slot with server ID 0, no drop or encountered user, ExpByLow 5 and
            // MesetaByLow 3.
            LeftEvent = Definition.GridEvent.BossSide,
            CenterEvent = Definition.GridEvent.Boss,
            RightEvent = Definition.GridEvent.BossSide,
            LeftPSE = Definition.GridPSE.Min,
            CenterPSE = Definition.GridPSE.Min,
            RightPSE = Definition.GridPSE.Min,
            EnemyID1Server = 0,
            EnemyID2Server = 0,
            EnemyID3Server = 0,
            EnemyID4Server = 0,
            EnemyID5Server = 0,
            EnemyNum1 = 1,
            EnemyNum2 = 0,
            EnemyNum3 = 0,
            EnemyNum4 = 0,
            EnemyNum5 = 0,
            DropItemMasterNO = 0,
            DropItemRare = 0,
            DropItemParam0 = 0,
            DropItemParam1 = 0,
            DropItemParam2 = 0,
            DropItemParam3 = 0,
            DropItemParam4 = 0,
            DropItemRarity = 0,
            DropItemEnemyIDServer = 0,
            EncountUserNO = 0,
            EncountPlayerIDName = string.Empty,
            EncountCharaName = string.Empty,
            EncountCharaRace = Definition.Race.None,
            EncountCharaSex = Definition.Gender.None,
            EncountCharaClass = Definition.ArksClass.None,
            EncountCharaClassLevel = 0,
            EncountCharaTipMasterNO = 0,
            EncountUserComment = string.Empty,
            EncountUserChip = null,
            HPRecoverRate = 0.0f,
            ExpByLow = 5,
            MesetaByLow = 3
          }
        }
      });
      // A new list is built on every call, so callers can change it freely.
      return information;
    }

    /// <summary>
    /// 質問受注時に取得した情報からパラメータを作成
    /// </summary>
    /// <returns>質問パラメータ</returns>
    public static Parameter.Quest.Information SetupParameter(Talreria.Common.O.Quest.ReceivedQuest quest) {
      Parameter.Quest.Information information = new Parameter.Quest.Information();


      //
      // 敵出現事件情報
      //
      information.BossIncident = new Parameter.Quest.BossIncident();
      // Only Generated counts as generated here, while the enemy copy below runs for every state
      // except None. A third state would fill the enemy slots without inserting a boss row.
      information.BossIncident.IsGenerate = quest.bossIncidentGen.Equals(Talreria.Common.O.Quest.IncidentGen.Generated) ? true : false;
      // GenerateRow is stored as sent; InsertIncidentBossLine later ignores values below 1 or
      // above the row count.
      information.BossIncident.GenerateRow = quest.bossIncidentRow;
      // All five enemy slots are zeroed first, so unused slots stay 0 when the server sends fewer
      // than five enemies.
      information.BossIncident.EnemyID1Server = 0;
      information.BossIncident.EnemyID2Server = 0;
      information.BossIncident.EnemyID3Server = 0;
      information.BossIncident.EnemyID4Server = 0;
      information.BossIncident.EnemyID5Server = 0;
      information.BossIncident.EnemyNum1 = 0;
      information.BossIncident.EnemyNum2 = 0;
      information.BossIncident.EnemyNum3 = 0;
      information.BossIncident.EnemyNum4 = 0;
      information.BossIncident.EnemyNum5 = 0;
      // Enemy slots stay at zero unless the server reports something other than None.
      if (!quest.bossIncidentGen.Equals(Talreria.Common.O.Quest.IncidentGen.None)) {
        int index = 0;
        // Only the first five enemies are kept: index keeps growing for extras but the switch has
        // no case past 4, so with seven enemies the sixth and seventh are dropped.
        foreach (Talreria.Common.O.Quest.Enemy enemy in quest.bossIncidentEnemys) {
          switch (index) {
            case 0:
              information.BossIncident.EnemyID1Server = enemy.enemyId;
              information.BossIncident.EnemyNum1 = enemy.enemyNum;
              break;
            case 1:
              information.BossIncident.EnemyID2Server = enemy.enemyId;
              information.BossIncident.EnemyNum2 = enemy.enemyNum;
              break;
            case 2:
              information.BossIncident.EnemyID3Server = enemy.enemyId;
              information.BossIncident.EnemyNum3 = enemy.enemyNum;
              break;
            case 3:
              information.BossIncident.EnemyID4Server = enemy.enemyId;
              information.BossIncident.EnemyNum4 = enemy.enemyNum;
              break;
            case 4:
              information.BossIncident.EnemyID5Server = enemy.enemyId;
              information.BossIncident.EnemyNum5 = enemy.enemyNum;
              break;
          }
          index++;
        }
      }
      // Experience and meseta are copied whatever the incident state is.
      information.BossIncident.Exp = quest.bossIncidentExp;
      information.BossIncident.Meseta = quest.bossIncidentMeseta;


      //
      // ドロップ事件情報
      //
      information.DropItemIncident = new Parameter.Quest.DropItemIncident();
      // Only Generated turns the drop incident on; the row number is copied without checks.
      information.DropItemIncident.IsGenerate = quest.dropItemIncidentGen.Equals(Talreria.Common.O.Quest.IncidentGen.Generated) ? true : false;
      information.DropItemIncident.GenerateRow = quest.dropItemIncidentRow;


      //
      // ムービー情報取得
      //
      information.MovieInformation = new Parameter.Quest.MovieInformation();
      // The start and end movie IDs fill the encounter and death movie target fields.
      information.MovieInformation.EncountMovieTargetEnemyID = quest.startMovieId;
      information.MovieInformation.DeadMovieTargetEnemyID = quest.endMovieId;


      //
      // グリッドと戦闘入手物
      //
      information.GridList = new List<Parameter.Quest.Grid>();
      // If execution continues past the assert with null fieldRows, the loop is skipped and
      // GridList stays empty, so InsertIncidentBossLine finds no valid row and returns.
      Typedefine.Macro.Assert(!quest.fieldRows.IsNull(), string.Empty);
      if (!quest.fieldRows.IsNull()) {
        foreach (Talreria.Common.O.Quest.FieldRow fieldRow in quest.fieldRows) {
          Parameter.Quest.Grid grid = new Parameter.Quest.Grid();
          // Event bytes go through CommToEvent, so unknown codes become None; the PSE values are
          // cast straight to GridPSE with no such mapping.
          grid.LeftEvent = CommToEvent((byte)fieldRow.leftEvent);
          grid.CenterEvent = CommToEvent((byte)fieldRow.centerEvent);
          grid.RightEvent = CommToEvent((byte)fieldRow.rigthEvent);
          grid.LeftPSE = (Definition.GridPSE)fieldRow.leftPSE;
          grid.CenterPSE = (Definition.GridPSE)fieldRow.centerPSE;
          grid.RightPSE = (Definition.GridPSE)fieldRow.rightPSE;
          grid.EnemyID1Server = 0;
          grid.EnemyID2Server = 0;
          grid.EnemyID3Server = 0;
          grid.EnemyID4Server = 0;
          grid.EnemyID5Server = 0;
          grid.EnemyNum1 = 0;
          grid.EnemyNum2 = 0;
          grid.EnemyNum3 = 0;
          grid.EnemyNum4 = 0;
          grid.EnemyNum5 = 0;

          //
          // グリッドの敵情報取得
          //
          if (!fieldRow.enemys.IsNull()) {
            int index = 0;
            foreach (Talreria.Common.O.Quest.Enemy enemy in fieldRow.enemys) {
              switch (index) {
                case 0:
                  grid.EnemyID1Server = enemy.enemyId;
                  grid.EnemyNum1 = enemy.enemyNum;
                  break;
                case 1:
                  grid.EnemyID2Server = enemy.enemyId;
                  grid.EnemyNum2 = enemy.enemyNum;
                  break;
                case 2:
                  grid.EnemyID3Server = enemy.enemyId;
                  grid.EnemyNum3 = enemy.enemyNum;
                  break;
                case 3:
                  grid.EnemyID4Server = enemy.enemyId;
                  grid.EnemyNum4 = enemy.enemyNum;
                  break;
                case 4:
                  grid.EnemyID5Server = enemy.enemyId;
                  grid.EnemyNum5 = enemy.enemyNum;
                  break;
              }
              index++;
            }
          }


          //
          // ドロップ入手物情報
          //
          grid.DropItemMasterNO = fieldRow.dropItem.IsNull() ? (ulong)0 : fieldRow.dropItem.masterNo;
          // DropItemRare is a flag: 0 for a Normal drop and 1 for any other drop type.
          grid.DropItemRare = fieldRow.dropItem.IsNull() ? (byte)0 : (byte)(fieldRow.dropItem.dropType.Equals(Talreria.Common.O.Quest.DropType.Normal) ? 0 : 1);
          grid.DropItemParam0 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param0;
          grid.DropItemParam1 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param1;
          grid.DropItemParam2 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param2;
          grid.DropItemParam3 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param3;
          grid.DropItemParam4 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param4;
          grid.DropItemRarity = fieldRow.dropItem.IsNull() ? (byte)0 : fieldRow.dropItem.rarity;
          grid.DropItemEnemyIDServer = (uint)(fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.enemyId);
          grid.ExpByLow = fieldRow.expByLow;
          grid.MesetaByLow = fieldRow.mesetaByLow;


          //
          // present中の第三者情報
          //
          grid.EncountUserNO = fieldRow.encountUser.IsNull() ? 0 : fieldRow.encountUser.userNo;
          if (!fieldRow.encountUser.IsNull()) {
            grid.EncountPlayerIDName = fieldRow.encountUser.playerIdName.IsNull() ? string.Empty : fieldRow.encountUser.playerIdName;
            grid.EncountCharaName = fieldRow.encountUser.charaName.IsNull() ? string.Empty : fieldRow.encountUser.charaName;
            grid.EncountCharaRace = (Definition.Race)fieldRow.encountUser.race;
            grid.EncountCharaSex = (Definition.Gender)fieldRow.encountUser.sex;
            grid.EncountCharaClass = (Definition.ArksClass)fieldRow.encountUser.classType;
            grid.EncountCharaClassLevel = fieldRow.encountUser.level;
            // A chip without exparams still records its master number but leaves EncountUserChip
            // null; with no chip both are cleared.
            if (!fieldRow.encountUser.chip.IsNull()) {
              grid.EncountCharaTipMasterNO = (ulong)(fieldRow.encountUser.chip.IsNull() ? 0 : fieldRow.encountUser.chip.masterno);
              if (!fieldRow.encountUser.chip.exparams.IsNull()) {
                grid.EncountUserChip = ItemSerializer.Chip.BaseData.SetupParameter(fieldRow.encountUser.chip, (Talreria.Common.O.Item.ChipExParams)fieldRow.encountUser.chip.exparams, true);
              }
              else {
                grid.EncountUserChip = null;
              }
            }
            else {
              grid.EncountUserChip = null;
              grid.EncountCharaTipMasterNO = 0;
            }
            grid.EncountUserComment = fieldRow.encountUser.comment.IsNull() ? string.Empty : fieldRow.encountUser.comment;
            // Friend counts are copied only in this overload; the urgent quest version does not
            // assign them.
            grid.EncountUserFriendCount = fieldRow.encountUser.friendCount;
            grid.EncountUserReceivedFriendRequestCount = fieldRow.encountUser.friendReceivedFriendRequestCount;
            grid.EncountUserSentFriendRequestCount = fieldRow.encountUser.friendSentFriendRequestCount;
          }
          else {
            // Without an encountered user every encounter field is set to an empty string, None,
            // zero or null.
            grid.EncountPlayerIDName = string.Empty;
            grid.EncountCharaName = string.Empty;
            grid.EncountCharaRace = Definition.Race.None;
            grid.EncountCharaSex = Definition.Gender.None;
            grid.EncountCharaClass = Definition.ArksClass.None;
            grid.EncountCharaClassLevel = 0;
            grid.EncountCharaTipMasterNO = 0;
            grid.EncountUserComment = string.Empty;
            grid.EncountUserChip = null;
            grid.EncountUserFriendCount = 0;
            grid.EncountUserReceivedFriendRequestCount = 0;
            grid.EncountUserSentFriendRequestCount = 0;
          }

          // Divides by 100, so a hpRecoverRate of 30 becomes 0.3f.
          grid.HPRecoverRate = fieldRow.hpRecoverRate / 100.0f;
          information.GridList.Add(grid);
        }
      }

      //
      // 敵出現事件ライン加工
      //
      InsertIncidentBossLine(ref information);
      return information;
    }

    /// <summary>
    /// 質問受注時に取得した情報からパラメータを作成
    /// </summary>
    /// <returns>質問パラメータ</returns>
    public static Parameter.Quest.Information SetupParameter(Talreria.Common.O.Quest.ReceivedUrgentQuest quest) {
      // Only grid rows are filled for an urgent quest: BossIncident, DropItemIncident and
      // MovieInformation are not assigned, and no boss row is inserted.
      Parameter.Quest.Information information = new Parameter.Quest.Information();

      //
      // グリッドと戦闘入手物
      //
      Typedefine.Macro.Assert(!quest.fieldRows.IsNull(), string.Empty);
      if (!quest.fieldRows.IsNull()) {
        foreach (Talreria.Common.O.Quest.FieldRow fieldRow in quest.fieldRows) {
          Parameter.Quest.Grid grid = new Parameter.Quest.Grid();
          grid.LeftEvent = CommToEvent((byte)fieldRow.leftEvent);
          grid.CenterEvent = CommToEvent((byte)fieldRow.centerEvent);
          grid.RightEvent = CommToEvent((byte)fieldRow.rigthEvent);
          grid.LeftPSE = (Definition.GridPSE)fieldRow.leftPSE;
          grid.CenterPSE = (Definition.GridPSE)fieldRow.centerPSE;
          grid.RightPSE = (Definition.GridPSE)fieldRow.rightPSE;
          grid.EnemyID1Server = 0;
          grid.EnemyID2Server = 0;
          grid.EnemyID3Server = 0;
          grid.EnemyID4Server = 0;
          grid.EnemyID5Server = 0;
          grid.EnemyNum1 = 0;
          grid.EnemyNum2 = 0;
          grid.EnemyNum3 = 0;
          grid.EnemyNum4 = 0;
          grid.EnemyNum5 = 0;

          //
          // グリッドの敵情報取得
          //
          if (!fieldRow.enemys.IsNull()) {
            int index = 0;
            foreach (Talreria.Common.O.Quest.Enemy enemy in fieldRow.enemys) {
              switch (index) {
                case 0:
                  grid.EnemyID1Server = enemy.enemyId;
                  grid.EnemyNum1 = enemy.enemyNum;
                  break;
                case 1:
                  grid.EnemyID2Server = enemy.enemyId;
                  grid.EnemyNum2 = enemy.enemyNum;
                  break;
                case 2:
                  grid.EnemyID3Server = enemy.enemyId;
                  grid.EnemyNum3 = enemy.enemyNum;
                  break;
                case 3:
                  grid.EnemyID4Server = enemy.enemyId;
                  grid.EnemyNum4 = enemy.enemyNum;
                  break;
                case 4:
                  grid.EnemyID5Server = enemy.enemyId;
                  grid.EnemyNum5 = enemy.enemyNum;
                  break;
              }
              index++;
            }
          }


          //
          // ドロップ入手物情報
          //
          grid.DropItemMasterNO = fieldRow.dropItem.IsNull() ? (ulong)0 : fieldRow.dropItem.masterNo;
          grid.DropItemRare = fieldRow.dropItem.IsNull() ? (byte)0 : (byte)(fieldRow.dropItem.dropType.Equals(Talreria.Common.O.Quest.DropType.Normal) ? 0 : 1);
          grid.DropItemParam0 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param0;
          grid.DropItemParam1 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param1;
          grid.DropItemParam2 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param2;
          grid.DropItemParam3 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param3;
          grid.DropItemParam4 = fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.param4;
          grid.DropItemRarity = fieldRow.dropItem.IsNull() ? (byte)0 : fieldRow.dropItem.rarity;
          grid.DropItemEnemyIDServer = (uint)(fieldRow.dropItem.IsNull() ? 0 : fieldRow.dropItem.enemyId);
          grid.ExpByLow = fieldRow.expByLow;
          grid.MesetaByLow = fieldRow.mesetaByLow;


          //
          // present中の第三者情報
          //
          grid.EncountUserNO = fieldRow.encountUser.IsNull() ? 0 : fieldRow.encountUser.userNo;
          if (!fieldRow.encountUser.IsNull()) {
            grid.EncountPlayerIDName = fieldRow.encountUser.playerIdName.IsNull() ? string.Empty : fieldRow.encountUser.playerIdName;
            grid.EncountCharaName = fieldRow.encountUser.charaName.IsNull() ? string.Empty : fieldRow.encountUser.charaName;
            grid.EncountCharaRace = (Definition.Race)fieldRow.encountUser.race;
            grid.EncountCharaSex = (Definition.Gender)fieldRow.encountUser.sex;
            grid.EncountCharaClass = (Definition.ArksClass)fieldRow.encountUser.classType;
            grid.EncountCharaClassLevel = fieldRow.encountUser.level;
            if (!fieldRow.encountUser.chip.IsNull()) {
              grid.EncountCharaTipMasterNO = (ulong)(fieldRow.encountUser.chip.IsNull() ? 0 : fieldRow.encountUser.chip.masterno);
              if (!fieldRow.encountUser.chip.exparams.IsNull()) {
                grid.EncountUserChip = ItemSerializer.Chip.BaseData.SetupParameter(fieldRow.encountUser.chip, (Talreria.Common.O.Item.ChipExParams)fieldRow.encountUser.chip.exparams, true);
              }
              else {
                grid.EncountUserChip = null;
              }
            }
            else {
              grid.EncountUserChip = null;
              grid.EncountCharaTipMasterNO = 0;
            }
            grid.EncountUserComment = fieldRow.encountUser.comment.IsNull() ? string.Empty : fieldRow.encountUser.comment;
          }
          else {
            grid.EncountPlayerIDName = string.Empty;
            grid.EncountCharaName = string.Empty;
            grid.EncountCharaRace = Definition.Race.None;
            grid.EncountCharaSex = Definition.Gender.None;
            grid.EncountCharaClass = Definition.ArksClass.None;
            grid.EncountCharaClassLevel = 0;
            grid.EncountCharaTipMasterNO = 0;
            grid.EncountUserComment = string.Empty;
            grid.EncountUserChip = null;
          }

          // Same division by 100 as the normal quest, e.g. 50 becomes 0.5f.
          grid.HPRecoverRate = fieldRow.hpRecoverRate / 100.0f;
          // GridList is created on the first row, so with no rows it keeps whatever value a new
          // Information already has.
          if (information.GridList.IsNull()) {
            information.GridList = new List<Parameter.Quest.Grid>();
          }
          information.GridList.Add(grid);
        }
      }

      return information;
    }


    /// <summary>
    /// 質問受注時に取得した情報からパラメータを作成
    /// </summary>
    /// <returns>質問パラメータ</returns>
    public static Parameter.Quest.RaidBoss SetupRaidBossParameter(Talreria.Common.O.Quest.ReceivedUrgentQuest urgentQuest) {
      // Stays null when the response has no raidBoss, and that null is what the caller receives.
      Parameter.Quest.RaidBoss raidBoss = null;
      //
      // レイドデータ
      //
      Typedefine.Macro.Assert(!urgentQuest.raidBoss.IsNull(), string.Empty);
      // Fields are copied as sent, apart from currentHp and hpMultiple below.
      if (!urgentQuest.raidBoss.IsNull()) {
        raidBoss = new Parameter.Quest.RaidBoss();
        raidBoss.QuestNo = urgentQuest.raidBoss.questNo;
        raidBoss.EncountDateTime = urgentQuest.raidBoss.encountDateTime;
        raidBoss.EncountCharaNo = urgentQuest.raidBoss.encountCharaNo;
        raidBoss.EncountCharaName = urgentQuest.raidBoss.encountCharaName;
        raidBoss.EnemyLevel = urgentQuest.raidBoss.enemyLevel;
        raidBoss.EnemyTriggerNum = urgentQuest.raidBoss.enemyTriggerNum;
        raidBoss.MaxHp = urgentQuest.raidBoss.maxHp;
        // A currentHp of -1 is replaced by maxHp, e.g. maxHp 80000 with currentHp -1 gives
        // CurrentHp 80000.
        raidBoss.CurrentHp = urgentQuest.raidBoss.currentHp != -1L ? urgentQuest.raidBoss.currentHp : urgentQuest.raidBoss.maxHp;
        raidBoss.BattleTimeLimit = urgentQuest.raidBoss.buttleTimeLimit;
        raidBoss.RepulseThreshold = urgentQuest.raidBoss.repulseThreathold;
        raidBoss.ReliefRequestMax = urgentQuest.raidBoss.reliefRequestMax;
        raidBoss.RankSExpMagnification = urgentQuest.raidBoss.rankSExpMagnification;
        raidBoss.RankAExpMagnification = urgentQuest.raidBoss.rankAExpMagnification;
        raidBoss.RankBExpMagnification = urgentQuest.raidBoss.rankBExpMagnification;
        raidBoss.OutOfRankExpMagnification = urgentQuest.raidBoss.outOfRankExpMagnification;
        // hpMultiple is divided by 100, e.g. a server value of 200 gives an HPMultiple of 2.
        raidBoss.HPMultiple = urgentQuest.raidBossInflationInfo.hpMultiple / 100;
      }

      //
      // レイド攻撃ログ
      //
      Typedefine.Macro.Assert(!urgentQuest.raidBossAttackLog.IsNull(), string.Empty);
      // The attack log is built only when the boss object exists, since the log is stored on it.
      if (!raidBoss.IsNull() && !urgentQuest.raidBossAttackLog.IsNull()) {
        raidBoss.RaidBossAttackLog = new List<Parameter.Quest.RaidBossAttackLog>();
        foreach (Talreria.Common.O.Quest.RaidBossAttackLog log in urgentQuest.raidBossAttackLog) {
          Definition.HighestResultRank highestResultRank;
          // RankC and any rank not listed both map to HighestResultRank.Min.
          switch (log.resultRank) {
            case Talreria.Common.O.Quest.ResultRank.RankC:
              highestResultRank = Definition.HighestResultRank.Min;
              break;
            case Talreria.Common.O.Quest.ResultRank.RankB:
              highestResultRank = Definition.HighestResultRank.RankB;
              break;
            case Talreria.Common.O.Quest.ResultRank.RankA:
              highestResultRank = Definition.HighestResultRank.RankA;
              break;
            case Talreria.Common.O.Quest.ResultRank.RankS:
              highestResultRank = Definition.HighestResultRank.RankS;
              break;
            default:
              highestResultRank = Definition.HighestResultRank.Min;
              break;
          }
          // Log entries keep the server's order.
          raidBoss.RaidBossAttackLog.Add(new Parameter.Quest.RaidBossAttackLog(log.charaname, log.time, highestResultRank, log.damageToRaidBoss));
        }
      }

      return raidBoss;
    }


    /// <summary>
    /// GridEventをコミュに変換
    /// </summary>
    /// <param name="comm">変換したいGridEventのbyte値</param>
    /// <returns>変換したGridEvent値</returns>
    private static Definition.GridEvent CommToEvent(byte comm) {
      // Starts at None, so any byte without a case, such as 9, returns None, the same as 255.
      Definition.GridEvent gridEvent = Definition.GridEvent.None;
      switch (comm) {
        case 0:
          // Code 0 maps to GridEvent.Min, not to None.
          gridEvent = Definition.GridEvent.Min;
          break;
        case 1:
          gridEvent = Definition.GridEvent.Container;
          break;
        case 2:
          gridEvent = Definition.GridEvent.HPRecover;
          break;
        case 3:
          gridEvent = Definition.GridEvent.Enemy;
          break;
        case 4:
          gridEvent = Definition.GridEvent.Social;
          break;
        case 5:
          gridEvent = Definition.GridEvent.Boss;
          break;
        case 6:
          gridEvent = Definition.GridEvent.BossSide;
          break;
        case 7:
          gridEvent = Definition.GridEvent.IncidentBoss;
          break;
        case 8:
          gridEvent = Definition.GridEvent.IncidentItemDrop;
          break;
        case 255:
          gridEvent = Definition.GridEvent.None;
          break;
        default:
          break;
      }
      return gridEvent;
    }

    /// <summary>
    /// Bossの事件を配置するラインを増やす
    /// </summary>
    /// <param name="_information">質問パラメータ</param>
    private static void InsertIncidentBossLine(ref Parameter.Quest.Information _information) {
      //
      // 敵出現事件ラインの追加不要なら、スルー
      //
      if (!_information.BossIncident.IsGenerate) {
        // Nothing is inserted unless the boss incident state was Generated.
        return;
      }

      //
      // 強制入力データエラーなら、スルー
      //
      if (_information.BossIncident.GenerateRow < 1) {
        // GenerateRow must lie between 1 and the current row count; values outside are ignored
        // instead of letting Insert throw.
        return;
      }
      if (_information.BossIncident.GenerateRow > _information.GridList.Count) {
        return;
      }


      //
      // 敵出現事件ライン加工
      //
      List<Parameter.Quest.Grid> Grids = _information.GridList;
      // GenerateRow is the insert index, so the boss row lands after the first GenerateRow rows:
      // with 4 rows and GenerateRow 2 it becomes the third row and the old third and fourth rows
      // move down; GenerateRow equal to the count appends it.
      int line = _information.BossIncident.GenerateRow;

      Parameter.Quest.Grid grid = new Parameter.Quest.Grid();
      // The new row has IncidentBoss in the center with Min cells on each side, the incident's
      // five enemies, and no drop, encountered user or row rewards.
      grid.LeftEvent = Definition.GridEvent.Min;
      grid.CenterEvent = Definition.GridEvent.IncidentBoss;
      grid.RightEvent = Definition.GridEvent.Min;
      grid.LeftPSE = Definition.GridPSE.Min;
      grid.CenterPSE = Definition.GridPSE.Min;
      grid.RightPSE = Definition.GridPSE.Min;
      grid.EnemyID1Server = _information.BossIncident.EnemyID1Server;
      grid.EnemyID2Server = _information.BossIncident.EnemyID2Server;
      grid.EnemyID3Server = _information.BossIncident.EnemyID3Server;
      grid.EnemyID4Server = _information.BossIncident.EnemyID4Server;
      grid.EnemyID5Server = _information.BossIncident.EnemyID5Server;
      grid.EnemyNum1 = _information.BossIncident.EnemyNum1;
      grid.EnemyNum2 = _information.BossIncident.EnemyNum2;
      grid.EnemyNum3 = _information.BossIncident.EnemyNum3;
      grid.EnemyNum4 = _information.BossIncident.EnemyNum4;
      grid.EnemyNum5 = _information.BossIncident.EnemyNum5;
      grid.DropItemMasterNO = 0;
      grid.DropItemRare = 0;
      grid.DropItemParam0 = 0;
      grid.DropItemParam1 = 0;
      grid.DropItemParam2 = 0;
      grid.DropItemParam3 = 0;
      grid.DropItemParam4 = 0;
      grid.DropItemRarity = 0;
      grid.DropItemEnemyIDServer = 0;
      grid.EncountUserNO = 0;
      grid.EncountPlayerIDName = string.Empty;
      grid.EncountCharaName = string.Empty;
      grid.EncountCharaRace = Definition.Race.None;
      grid.EncountCharaSex = Definition.Gender.None;
      grid.EncountCharaClass = Definition.ArksClass.None;
      grid.EncountCharaClassLevel = 0;
      grid.EncountCharaTipMasterNO = 0;
      grid.EncountUserComment = string.Empty;
      grid.EncountUserChip = null;
      grid.ExpByLow = 0;
      grid.MesetaByLow = 0;
      Grids.Insert(line, grid);
    }
  }
}
