/*
 * Checks how the serializers turn server replies into client parameter objects: a lobby reply into
 * an account, quest counter info into areas, a received quest into grid cells and a raid boss, a
 * grid cell or tower floor into encounters, and tower event info into blocks. The tests that look
 * up names first start the host and load text or regulation tables from memory, and deploy them,
 * because the serializers read names from those databases. Small helpers build replies with fixed
 * values, and the asserts trace those values through to the built parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Contents;
using Contents.Text.Assign;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Response;
using Xunit;
using static Game.Tests.ContentsTests;
using static Game.Tests.RegulationTests;
using Area = Parameter.Quest.Area;
using Receive = Parameter.Quest.QuestReceiveState;

namespace Game.Tests
{
	public class SerializerTests
	{
		/// <summary>
		/// Pairs the arguments as key, value, key, value; an odd count throws on pairs[i + 1], a
		/// repeated key throws from Dictionary.Add, and a key that is not a string fails the cast.
		/// </summary>
		private static Dictionary<string, object> Map(params object[] pairs)
		{
			var map = new Dictionary<string, object>();
			for (int i = 0; i < pairs.Length; i += 2) map.Add((string)pairs[i], pairs[i + 1]);
			return map;
		}

		/// <summary>
		/// Reads the reply through GetLobbyInfoResponse.FromObject, so the single-letter keys and
		/// value widths must be what the reader expects; premiumTime goes under "h" and each bonus
		/// name becomes an item map under "ah".
		/// </summary>
		private static GetLobbyInfoResponse Lobby(int premiumTime, params string[] bonusNames)
		{
			return GetLobbyInfoResponse.FromObject(Map("a", "hello",
				"b", new object[] { Map("a", "top.png", "b", "shop", "c", (byte)2), Map("a", "", "b", "none", "c", (byte)1) }, "c", new object[0],
				"f", 7u, "g", (byte)1, "h", premiumTime, "i", 5u,
				"m", new object[] { Map("a", 3, "b", "News", "c", (byte)1, "d", new object[] { Map("a", "body", "b", "img", "c", "url") }) },
				"v", new object[] { Map("a", "gacha") }, "ah", bonusNames.Select(n => (object)new CharaItemCommon { name = n }.ToObject()).ToArray(),
				"ai", new object[] { 1, 2, 3, 4, 5, 6 }, "ap", Map("a", 9L, "b", 2, "c", 4), "ax", 7));
		}

		[Fact]
		public void ALobbyReplyBecomesTheAccountWithItsBannersAndPopups()
		{
			// Seconds from 1970-01-01 to one day from now, so the premium time lies in the future.
			int tomorrow = (int)(DateTime.Now.AddDays(1) - new DateTime(1970, 1, 1)).TotalSeconds;

			// The second argument is taken from the reply's mail count under "i": 5 minus 2 gives
			// the 3 asserted below.
			var account = AccountSerializer.AccountInformation.SetupParameterAccount(Lobby(tomorrow, "Exp"), 2);

			Assert.Equal("hello", account.information);
			// The reply carries two banners, and only the one leading to "shop" is kept.
			Assert.Equal("shop", Assert.Single(account.bunners).toUrl);
			Assert.Empty(account.linkageBanners);
			Assert.Equal("url", Assert.Single(Assert.Single(account.pops).pages).url);
			// Compares several fields in one call: 7u from "f", the mail count 3, the tutorial
			// category from "v", the coin 9L from "ap" and the tower 7 from "ax".
			Assert.Equal(new object[] { 7u, 3u, "gacha", 9L, 7 }, new object[] { account.rappyCoin, account.newMailNum, account.tutorialStatus.Single(), account.LeisureCoin, account.CurrentTowerID });
			Assert.True(account.IsPremiumInTime);
			// One bonus entry: its name labels the tickets, and the reply's SG tickets are not used.
			Assert.Equal("Exp", account.loginBonusListTicketName);
			// Six zeros, so the values under "ai" do not show up here.
			Assert.Equal(new int[6], account.loginBonusListSGTicket);
		}

		[Fact]
		public void MailIsCountedDownToZeroExpiredPremiumIsOffAndASecondBonusBringsTheSgTickets()
		{
			// With 7 taken from a mail count of 5 the result stops at 0u instead of wrapping the
			// unsigned value, and a premium time 1000 seconds after 1970 is long past.
			var account = AccountSerializer.AccountInformation.SetupParameterAccount(Lobby(1000, "Exp", "SG"), 7);

			Assert.Equal(0u, account.newMailNum);
			Assert.False(account.IsPremiumInTime);
			Assert.Equal("SG", account.loginBonusListSGTicketName);
			// With a second bonus name, the six values under "ai" become the SG tickets.
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, account.loginBonusListSGTicket);
		}

		/// <summary>
		/// Class limit defaults to 0xFF; only the first quest below sets another value.
		/// </summary>
		private static QuestSummary Quest(uint no, uint area, byte canReceive, uint start, int classLimit = 0xFF)
		{
			return new QuestSummary { questNo = no, areaNo = area, canReceived = canReceive, startEpochTime = start, classlimit = classLimit };
		}

		private static AreaSummary AreaOf(int no, params QuestSummary[] quests)
		{
			return new AreaSummary { areaNo = no, category = AreaCategory.Arks, areaStatus = AreaStatus.NotClear, questList = quests.ToList() };
		}

		/// <summary>
		/// Maps area number 60020 to "Forest" in the NewAreaNo text table; Content and Table come
		/// from ContentsTests through the static using.
		/// </summary>
		private static void DeployAreaNames()
		{
			GameHost.Start();
			var names = new Contents.Text.Name.Format { Information = new[] { new Contents.Text.Name.Information { Assign = new TypeInt { Param = 60020 }, Name = "Forest" } } };
			Contents.Text.Database.CreateGeneralFromMemory(Content("1_0", Table((int)TextID.NewAreaNo, 3, names)));
			Contents.Text.Database.Deploy();
		}

		[Fact]
		public void AQuestListBecomesAreasWithNamesReceiveStatesAndTheHardPairing()
		{
			DeployAreaNames();
			// Quest 1 is receivable, quest 2 is not and starts at 0, and quest 3 is not and starts
			// at 100; area 60021 has no quests.
			var info = new QuestCounterInfo { areaList = new List<AreaSummary> {
				AreaOf(60020, Quest(1, 60020, 1, 0, 0xFE - (int)Definition.ArksClass.Force), Quest(2, 60020, 0, 0), Quest(3, 60020, 0, 100)),
				AreaOf(60021) } };

			List<Area> areas = QuestSerializer.AreaList.SetupParameter(info, null, null, false, 0);

			// 60021 has no entry in the deployed table, so its name falls back to the number as
			// text.
			Assert.Equal(new[] { "Forest", "60021" }, areas.Select(a => a.AreaName));
			Assert.All(areas, a => Assert.Equal(Definition.AreaCategory.Arks, a.Category));
			// 60021 opens its hard mode; the base area 60020 takes it from its partner.
			Assert.All(areas, a => Assert.True(a.isOpenHard));
			// canReceived 1 gives Receiveable; canReceived 0 gives NoRelease with a start time of
			// 0 and OutOfTime with a start time of 100.
			Assert.Equal(new[] { Receive.Receiveable, Receive.NoRelease, Receive.OutOfTime }, areas[0].QuestList.Select(q => q.receiveState).ToArray());
			// The limit 0xFE minus Force yields None as the first limit and Force as the second.
			Assert.Equal(new[] { Definition.ArksClass.None, Definition.ArksClass.Force }, new[] { areas[0].QuestList[0].ClassLimit, areas[0].QuestList[0].ClassLimit2 });
			Assert.Null(areas[0].BonusItems);
		}

		[Fact]
		public void AKeptAreaIsUpdatedInPlaceAndKeepsQuestsTheReplyNoLongerSends()
		{
			DeployAreaNames();
			// Both quests are receivable in the first reply.
			List<Area> first = QuestSerializer.AreaList.SetupParameter(new QuestCounterInfo { areaList = new List<AreaSummary> { AreaOf(60020, Quest(1, 60020, 1, 0), Quest(2, 60020, 1, 0)) } }, null, null, false, 0);

			var again = new QuestCounterInfo { areaList = new List<AreaSummary> { AreaOf(60020, Quest(2, 60020, 0, 0)) } };
			// Passing the first result as the third argument makes the serializer reuse its areas.
			List<Area> second = QuestSerializer.AreaList.SetupParameter(again, null, first, false, 0);

			// The same Area object comes back: quest 1, which the second reply leaves out, stays,
			// and quest 2 takes its new state.
			Assert.Same(first[0], Assert.Single(second));
			Assert.Equal(new uint[] { 1, 2 }, second[0].QuestList.Select(q => q.QuestNO));
			Assert.Equal(Receive.NoRelease, second[0].QuestList[1].receiveState);
		}

		private static Enemy Foe(uint id, uint num)
		{
			return new Enemy { enemyId = id, enemyNum = num };
		}

		/// <summary>
		/// hpRecoverRate 30 is asserted later as 0.3f on the built cell.
		/// </summary>
		private static FieldRow Row(Event center, params Enemy[] enemies)
		{
			return new FieldRow { centerEvent = center, enemys = enemies.ToList(), hpRecoverRate = 30 };
		}

		/// <summary>
		/// Two rows, a six-enemy fight with a rare drop and a boss row, plus an incident enemy
		/// whose position comes from incidentRow.
		/// </summary>
		private static ReceivedQuest Received(byte incidentRow)
		{
			var fight = Row(Event.Enemy, Foe(1, 1), Foe(2, 1), Foe(3, 1), Foe(4, 1), Foe(5, 1), Foe(6, 1));
			fight.dropItem = new FieldDropItem { masterNo = 77, dropType = DropType.Rare };
			return new ReceivedQuest { bossIncidentGen = IncidentGen.Generated, bossIncidentRow = incidentRow, bossIncidentEnemys = new List<Enemy> { Foe(9105012, 1) },
				fieldRows = new List<FieldRow> { fight, Row(Event.Boss, Foe(21003, 1)) }, startMovieId = 8 };
		}

		[Fact]
		public void AReceivedQuestBecomesItsGridWithEnemiesAndAnIncidentRowAndAnUrgentOneBringsItsRaidBoss()
		{
			// With incidentRow 1 an IncidentBoss cell appears between the fight and the boss,
			// giving three cells.
			Parameter.Quest.Information quest = QuestSerializer.Information.SetupParameter(Received(1));

			Assert.Equal(new[] { Definition.GridEvent.Enemy, Definition.GridEvent.IncidentBoss, Definition.GridEvent.Boss }, quest.GridList.Select(g => g.CenterEvent).ToArray());
			Parameter.Quest.Grid fight = quest.GridList[0];
			// Enemy slots follow the order of the fight row's list: slot 1 holds id 1, slot 5
			// holds id 5 with a count of 1.
			Assert.Equal(new uint[] { 1, 5, 1 }, new[] { fight.EnemyID1Server, fight.EnemyID5Server, fight.EnemyNum5 });
			// DropType.Rare becomes the byte 1, and the rate 30 becomes 0.3f; the name stays empty
			// because the row sets none.
			Assert.Equal(new object[] { 77UL, (byte)1, 0.3f, string.Empty }, new object[] { fight.DropItemMasterNO, fight.DropItemRare, fight.HPRecoverRate, fight.EncountCharaName });
			Assert.Equal(9105012u, quest.GridList[1].EnemyID1Server);
			// The quest's startMovieId 8 becomes the encounter movie's target enemy.
			Assert.Equal(8, quest.MovieInformation.EncountMovieTargetEnemyID);

			var urgent = new ReceivedUrgentQuest { fieldRows = new List<FieldRow> { Row(Event.Boss, Foe(9105012, 1)) },
				raidBoss = new RaidBoss { maxHp = 1000, currentHp = -1, encountCharaName = "Ann" }, raidBossInflationInfo = new RaidBossInflationInfo { hpMultiple = 250 },
				raidBossAttackLog = new List<RaidBossAttackLog> { new RaidBossAttackLog { charaname = "Bo", resultRank = ResultRank.RankA, damageToRaidBoss = 40 } } };
			Assert.Equal(Definition.GridEvent.Boss, Assert.Single(QuestSerializer.Information.SetupParameter(urgent).GridList).CenterEvent);
			Parameter.Quest.RaidBoss boss = QuestSerializer.Information.SetupRaidBossParameter(urgent);
			// A currentHp of -1 yields the full 1000, and hpMultiple 250 yields 2.
			Assert.Equal(new object[] { 1000L, 2, "Ann" }, new object[] { boss.CurrentHp, boss.HPMultiple, boss.EncountCharaName });
			Assert.Equal(Definition.HighestResultRank.RankA, Assert.Single(boss.RaidBossAttackLog).ResultRank);
		}

		[Fact]
		public void AnIncidentRowOutsideTheGridIsNotInsertedAndNoRaidBossGivesNull()
		{
			// Rows 0 and 3 both leave the two-row grid unchanged, while row 1 in the test above
			// inserts a cell.
			Assert.Equal(2, QuestSerializer.Information.SetupParameter(Received(0)).GridList.Count);
			Assert.Equal(2, QuestSerializer.Information.SetupParameter(Received(3)).GridList.Count);
			// An urgent quest without a raid boss gives null, not an empty boss.
			Assert.Null(QuestSerializer.Information.SetupRaidBossParameter(new ReceivedUrgentQuest()));
		}

		[Fact]
		public void AGridCellsEncountersAreNamedFromTheDeployedRegulationAndText()
		{
			// The regulation entry links 9105012 to the name key "en_dragon" and a species; the
			// text table maps that key to "Dragon".
			GameHost.Start();
			var enemies = new Contents.Regulation.Enemy_IndividualParameter.Format { Information = new[] { new Contents.Regulation.Enemy_IndividualParameter.Information { ID = 9105012, Level = 1, Name = "en_dragon", Species = "Dragon kin" } } };
			Contents.Regulation.Database.CreateGeneralFromMemory(Content("1_0", Reg(Contents.Regulation.RegulationID.ENEMY_INDIVIDUALPARAMETER, enemies)));
			Contents.Regulation.Database.Deploy();
			var names = new Contents.Text.Name.Format { Information = new[] { new Contents.Text.Name.Information { Assign = new TypeString { Param = "en_dragon" }, Name = "Dragon" } } };
			Contents.Text.Database.CreateGeneralFromMemory(Content("1_0", Table((int)TextID.EnemyName, 3, names)));
			Contents.Text.Database.Deploy();
			// The quest summary's level 12 is asserted on every built enemy.
			var quest = new Parameter.Quest.Information { Summary = new Parameter.Quest.Summary { EnemyLevel = 12 } };
			// Slot 1 holds two of 9105012 and slot 3 one of 21003; the IncidentBoss right event is
			// set alongside them.
			var cell = new Parameter.Quest.Grid { RightEvent = Definition.GridEvent.IncidentBoss, EnemyID1Server = 9105012, EnemyNum1 = 2, EnemyID3Server = 21003, EnemyNum3 = 1 };

			Parameter.Enemy.Encount encount = EnemySerializer.Encount.Deserialize(quest, cell);

			Assert.True(encount.IsBossBattle);
			// Each counted enemy is its own entry: two from slot 1 shown as 5012 and one from slot
			// 3 shown as 1003.
			Assert.Equal(new uint[] { 5012, 5012, 1003 }, encount.InformationList.Select(e => e.EnemyID));
			Assert.Equal(new[] { true, true, false }, encount.InformationList.Select(e => e.IsBoost));
			Assert.Equal(new[] { 0, 0, 2 }, encount.InformationList.Select(e => e.Form));
			Assert.All(encount.InformationList, e => Assert.Equal(12, e.Level));
			// 21003 has no regulation entry, so its name comes back empty.
			Assert.Equal(new[] { "Dragon", "Dragon kin", "" }, new[] { EnemySerializer.Encount.GetEnemyName(9105012), EnemySerializer.Encount.GetEnemySpecies(9105012), EnemySerializer.Encount.GetEnemyName(21003) });
			// The lookup matches the client id 1003, not the server id 21003.
			Assert.True(EnemySerializer.Encount.IsContainEnemy(encount, 1003));
			Assert.False(EnemySerializer.Encount.IsContainEnemy(encount, 21003));
		}

		/// <summary>
		/// Clear thresholds are in milliseconds; the weakness bytes flag slots 2 and 5, and weapon
		/// index 2 among 17; the first added condition is left at its defaults.
		/// </summary>
		private static BlockSummary Block(int id, uint maxFloor)
		{
			return new BlockSummary { blockId = id, maxFloor = maxFloor, clearTimeThreshold = new long[] { 90500, 120000 }, weaknessAttribute = new byte[] { 0, 0, 1, 0, 0, 1 },
				attributeResistance = new byte[] { 1, 2, 3, 4, 5, 6 }, attackResistance = new byte[5], abnormalStateResistance = new byte[] { 1, 2, 3, 4, 5, 6 },
				weaknessWeapon = Enumerable.Range(0, 17).Select(i => (byte)(i == 2 ? 1 : 0)).ToArray(), clearMilliSeconds = 12345,
				blockConditions = new List<BlockAddCondition> { new BlockAddCondition(), new BlockAddCondition { conditionType = AddCondition.DecreaseHP, conditionValue = 5 } } };
		}

		[Fact]
		public void TheTowerEventInfoBecomesItsAreaOfBlocks()
		{
			var reply = new GetTowerQuestInfoResponse { towerEventID = 3, maxFloor = 20, blockList = new List<BlockSummary> { Block(1, 10), Block(2, 20) }, blockGeneralList = new List<BlockSummaryGeneral>() };

			Parameter.TowerQuest.Area area = TowerQuestSerializer.Area.SetupParameter(reply);

			// Blocks with max floors 10 and 20 start at floors 1 and 11, and each spans 10 floors.
			Assert.Equal(new[] { 1, 11 }, area.BlockList.Select(b => b.StartFloorNo));
			Assert.All(area.BlockList, b => Assert.Equal(10, b.BlockFloorCount));
			Parameter.TowerQuest.BlockSummary block = area.BlockList[1];
			// 90500 ms gives 90, so the part below a whole second is dropped.
			Assert.Equal(new[] { 90, 120 }, new[] { block.GoldRankClearThresholdTime, block.SilverRankClearThresholdTime });
			// Server slots 2 and 3 are swapped into the client's element order.
			Assert.Equal(new[] { Definition.MagicAttribute.Wind, Definition.MagicAttribute.Dark }, block.WeakAttributeList.ToArray());
			// Resistances 1 to 6 put 4 on Thunder and 3 on Wind, the same swap applied to the
			// weakness slots.
			Assert.Equal(new[] { 4, 3 }, new[] { block.ResistAttribute.Thunder, block.ResistAttribute.Wind });
			Assert.Equal(new[] { (Definition.WeaponType)2 }, block.WeakWeaponTypeList.ToArray());
			// The default condition adds no effect; DecreaseHP with value 5 becomes a PlayerHPDot
			// effect with parameter 5.
			var effect = Assert.Single(block.BlockSpecialEffectList);
			Assert.Equal(Definition.BlockSpecialEfefectID.PlayerHPDot, effect.EffectID);
			Assert.Equal(5, effect.FunctionParam1);
			// 12345 milliseconds becomes 12.345 seconds.
			Assert.Equal(12.345f, block.ClearMilliSeconds);
		}

		/// <summary>
		/// Every panel points at party 4, so the asserts show which panel types keep it.
		/// </summary>
		private static TowerQuestPanel Panel(PanelID id, PanelEventTypeID type, BonusPanelTypeID bonus = BonusPanelTypeID.AttackUp)
		{
			return new TowerQuestPanel { panelID = id, panelEventTypeID = type, bonusPanelTypeID = bonus, encountEnemyPartyID = 4 };
		}

		[Fact]
		public void ATowerFloorKeepsKnownPanelsAndItsPartiesBecomeEncounters()
		{
			var floor = new TowerQuestFloor { floorNo = 1, enemyLevel = 30,
				enemyPartySummarys = new List<TowerQuestEnemyPartySummary> { new TowerQuestEnemyPartySummary { enemyPartyID = 4, isBgm = 1, hpConv = -5 } },
				enemyPartys = new List<TowerQuestEnemyParty> { new TowerQuestEnemyParty { enemyPartyID = 4, enemys = new List<Enemy> { Foe(9105012, 2) } } },
				floorPanel = new List<TowerQuestPanel> { Panel(PanelID.Panel01, PanelEventTypeID.EncountEnemyPanel), Panel((PanelID)99, PanelEventTypeID.BonusPanel), Panel(PanelID.Panel02, PanelEventTypeID.BonusPanel, BonusPanelTypeID.HPMaxUp), Panel(PanelID.Panel03, PanelEventTypeID.TeleportPanel) } };
			// The reply's friend bonus AllPanelOpen is asserted as None on the built information.
			var reply = new ReceivePanelOrderResponse { floorList = new List<TowerQuestFloor> { floor }, friendBonusPanelTypeID = BonusPanelTypeID.AllPanelOpen };

			Parameter.TowerQuest.Information tower = TowerQuestSerializer.Information.SetupParameter(reply);

			Assert.Equal(Definition.BonusPanelTypeID.None, tower.FriendBonusPanelTypeID);
			Parameter.TowerQuest.Floor built = Assert.Single(tower.FloorList);
			// The panel with id 99 is dropped and the three known ones keep their order.
			Assert.Equal(new[] { Definition.PanelID.Panel01, Definition.PanelID.Panel02, Definition.PanelID.Panel03 }, built.PanelList.Select(p => p.PanelID).ToArray());
			// Only the encounter panel keeps party 4; the others get -1.
			Assert.Equal(new[] { 4, -1, -1 }, built.PanelList.Select(p => p.EncountEnemyPartyID));
			Assert.Equal(Definition.PanelEventTypeID.TeleportPanel, built.PanelList[2].PanelEventTypeID);
			Assert.Equal(Definition.BonusPanelTypeID.HPMaxUp, built.PanelList[1].BonusPanelTypeID);
			// The summary's hpConv of -5 gives a maximum HP of 0.
			Assert.Equal(0L, built.EnemyPartySummaryList[0].EnemyMaxHp);

			// The floor has one party, so one encounter; its two enemies take the floor's enemy
			// level 30.
			Parameter.Enemy.Encount encount = Assert.Single(EnemySerializer.Encount.Deserialize(tower, built));
			Assert.True(encount.IsBossBattle);
			Assert.Equal(new[] { 30, 30 }, encount.InformationList.Select(e => e.Level));
		}
	}
}
