/*
 * Tests for the regulation database. Each builds tables in memory, saves them as version 4_2,
 * deploys them in a fresh host and checks the lookups, including the results when no row matches.
 * Reg wraps a format object as a table under its registry type number. SaveAndDeploy starts the
 * host first, so each call begins from an empty folder and deploys only its own tables. Point runs
 * the gamma-weapon lookup with every output preset to 9, so a returned 0 shows that the lookup
 * wrote it.
 */
using System.Linq;
using Contents;
using Contents.Regulation;
using Xunit;
using static Game.Tests.ContentsTests;
using Db = Contents.Regulation.Database;
using GrindType = Contents.Regulation.Database.GrindMagnificationType;
using Table = Contents.General.Information;

namespace Game.Tests
{
	public class RegulationTests
	{
		// The table's type number is its place in the registry, found through Identify itself.
		internal static Table Reg<T>(RegulationID id, T format)
		{
			// First throws if no number up to 999 maps to T, which stops any test that uses an
			// unregistered format.
			int type = Enumerable.Range(0, 1000).First(i => Contents.General.Identify.GetType(ContentsID.Regulation, i) == typeof(T));
			return Table((int)id, type, format);
		}

		private static void SaveAndDeploy(params Table[] tables)
		{
			GameHost.Start();
			Db.CreateGeneralFromMemory(Content("4_2", tables));
			Assert.True(Db.SaveFromDatabase());
			Db.Deploy();
		}

		private static Contents.Regulation.Enemy_IndividualParameter.Information Enemy(uint id, int level, string name)
		{
			return new Contents.Regulation.Enemy_IndividualParameter.Information { ID = id, Level = level, Name = name };
		}

		private static Parameter.Item.Weapon.BaseData Gamma(int rarity, int exp)
		{
			return new Parameter.Item.Weapon.BaseData { Rarity = rarity, Dynamic = new Parameter.Item.Weapon.Dynamic { GammaFullExp = exp } };
		}

		private static Table[] GammaTables(float[] rates)
		{
			return new[] {
				Reg(RegulationID.ENEMY_GWEAPON_GRIND_RARITYTABLE, new Contents.Regulation.GWeapon_GrindRarityTable.Format { Information = new[] { new Contents.Regulation.GWeapon_GrindRarityTable.Information { MinRarity = 13, MaxRarity = 15, Tag = "g13" } } }),
				Reg(RegulationID.ENEMY_GWEAPON_GRINDTABLE, new Contents.Regulation.GWeapon_GrindTable.Format { Information = new[] { new Contents.Regulation.GWeapon_GrindTable.Information { Tag = "g13", Table = new uint[] { 100, 250, 450, 700 } } } }),
				Reg(RegulationID.ENEMY_GWEAPON_GRINDMAGNIFICATION, new Contents.Regulation.GWeapon_MagnificationTable.Format { Information = new[] { new Contents.Regulation.GWeapon_MagnificationTable.Information { Tag = "g13", Table = rates } } }),
			};
		}

		private static int[] Point(Parameter.Item.Weapon.BaseData weapon, int addExp, out float rate)
		{
			byte level = 9;
			int current = 9, next = 9;
			rate = 9f;
			Db.GetPoint_GammaWeapon(weapon, addExp, ref level, ref current, ref next, ref rate);
			return new[] { level, current, next };
		}

		[Fact]
		public void AnEnemysIndividualParameterIsFoundByIdAfterSaveAndAfterARestart()
		{
			var enemies = new Contents.Regulation.Enemy_IndividualParameter.Format { Information = new[] { Enemy(8, 1, "Dragon"), Enemy(7, 1, "Goblin"), Enemy(7, 20, "Goblin chief") } };
			SaveAndDeploy(Reg(RegulationID.ENEMY_INDIVIDUALPARAMETER, enemies));

			// At level 10 the two rows for id 7 are told apart by the third argument: true gives
			// the level-1 row and false the level-20 row.
			Assert.Equal("Goblin", Db.GetInformation_EnemyIndividualParameter(7, 10, true).Name);
			Assert.Equal("Goblin chief", Db.GetInformation_EnemyIndividualParameter(7, 10, false).Name);
			Assert.Equal("4_2", Db.GetVersion());

			// Release followed by LoadFromFile reads the saved file back, as after a restart.
			Db.Release();
			Db.LoadFromFile();
			Db.Deploy();
			Assert.Equal("Dragon", Db.GetInformation_EnemyIndividualParameter(8, 1, false).Name);
			// An unknown id gives null.
			Assert.Null(Db.GetInformation_EnemyIndividualParameter(9, 1, false));
		}

		[Fact]
		public void GrindMagnificationSumsTheStepsOfTheRaritysBand()
		{
			var rows = new[] { ("weapon_04", new[] { 5, 10, 20 }), ("addon_11", new[] { 1, 2, 3, 4 }) };
			SaveAndDeploy(Reg(RegulationID.GRIND_MAGNIFICATION, new Contents.Regulation.Grind_Magnification.Format { Information = rows.Select(r => new Contents.Regulation.Grind_Magnification.Information { Assign = r.Item1, Val = r.Item2 }).ToArray() }));

			// Weapon rarity 5 reads weapon_04, and grind 2 sums its first two steps: 5+10=15.
			Assert.Equal(15, Db.GetValue_GrindMagnification(GrindType.Weapon, 5, 2));
			// Grind 9 passes the end of addon_11's four steps, so all of them are summed:
			// 1+2+3+4=10.
			Assert.Equal(10, Db.GetValue_GrindMagnification(GrindType.AddOn, 11, 9));
		}

		[Fact]
		public void GrindMagnificationBandsEndAtTheirTopRarity()
		{
			SaveAndDeploy(Reg(RegulationID.GRIND_MAGNIFICATION, new Contents.Regulation.Grind_Magnification.Format { Information = new[] {
				new Contents.Regulation.Grind_Magnification.Information { Assign = "weapon_15", Val = new[] { 3, 3 } },
				new Contents.Regulation.Grind_Magnification.Information { Assign = "addon_12", Val = new[] { 4 } } } }));

			// weapon_15 serves rarity 40, and grind 5, past its two steps, sums both: 3+3=6.
			Assert.Equal(6, Db.GetValue_GrindMagnification(GrindType.Weapon, 40, 5));
			// Rarities 0 and 7 find no weapon band, and addon_12 serves rarity 12 but not 13.
			Assert.Equal(0, Db.GetValue_GrindMagnification(GrindType.Weapon, 0, 5));
			Assert.Equal(4, Db.GetValue_GrindMagnification(GrindType.AddOn, 12, 1));
			Assert.Equal(0, Db.GetValue_GrindMagnification(GrindType.AddOn, 13, 1));
			Assert.Equal(0, Db.GetValue_GrindMagnification(GrindType.Weapon, 7, 1));
		}

		[Fact]
		public void AGammaWeaponsLevelAndNextPointsComeFromItsExp()
		{
			SaveAndDeploy(GammaTables(new[] { 1.1f, 1.2f, 1.3f, 1.4f, 0f }));
			float rate;

			// Rarity 13 falls in g13's band of 13 to 15. Exp 180 passes 100 but not 250, giving
			// level 1 with 180−100=80 into the level and 250−180=70 to go. The rate is 1.1, since
			// the rate list is read at level−1.
			Assert.Equal(new[] { 1, 80, 70 }, Point(Gamma(13, 180), 0, out rate));
			Assert.Equal(1.1f, rate);
			// Adding 300 makes 480, which passes 450: level 3, 480−450=30 into the level,
			// 700−480=220 to go, rate 1.3.
			Assert.Equal(new[] { 3, 30, 220 }, Point(Gamma(13, 180), 300, out rate));
			Assert.Equal(1.3f, rate);
		}

		[Fact]
		public void GammaPointsBelowTheFirstThresholdAtTheCapAndWithoutTables()
		{
			SaveAndDeploy(GammaTables(new[] { 1.1f, 1.2f, 1.3f, 1.4f, 0f }));
			float rate;

			// Exp 50 is below the first threshold: level 0, with 50 in hand, 100−50=50 to go and
			// no rate.
			Assert.Equal(new[] { 0, 50, 50 }, Point(Gamma(13, 50), 0, out rate));
			Assert.Equal(0f, rate);
			// Exp 700 reaches the last threshold, so the level caps at 4 with nothing left and
			// takes the fourth rate, 1.4.
			Assert.Equal(new[] { 4, 0, 0 }, Point(Gamma(13, 700), 0, out rate));
			Assert.Equal(1.4f, rate);
			// Rarity 12 is outside every band and gets zeros.
			Assert.Equal(new[] { 0, 0, 0 }, Point(Gamma(12, 180), 0, out rate));

			SaveAndDeploy(GammaTables(new[] { 1.1f, 0f, 0f, 0f, 0f }));
			// When only the first rate is non-zero, exp 480 stops at level 1 instead of 3.
			Assert.Equal(1, Point(Gamma(13, 480), 0, out rate)[0]);

			// A fresh start with only a ring table leaves the gamma tables absent, which gives
			// zeros.
			SaveAndDeploy(Reg(RegulationID.RING_LEVELEXPSETTING, new Contents.Regulation.Ring_LevelExpSetting.Format()));
			Assert.Equal(new[] { 0, 0, 0 }, Point(Gamma(13, 180), 0, out rate));
			Assert.Equal(0f, rate);
		}

		[Fact]
		public void AWeaponsChipCostDownComesFromItsLevelAndGrind()
		{
			var item = new Contents.Regulation.Chip_CostDownItem.Information { Kind = 1, Type = 14, Sub = 3, Index = 40, CostDownLv = 2 };
			var costs = new Contents.Regulation.Chip_CostDownParam.Format { Information = new[] {
				new Contents.Regulation.Chip_CostDownParam.Information { GrindNum = 10, DownCosts = new[] { 50, 30, 10 } },
				new Contents.Regulation.Chip_CostDownParam.Information { GrindNum = 10, DownCosts = new[] { 1, 1, 1, 1 } } } };
			SaveAndDeploy(Reg(RegulationID.CHIP_COSTDOWNITEM, new Contents.Regulation.Chip_CostDownItem.Format { Information = new[] { item } }), Reg(RegulationID.CHIP_COSTDOWNPARAM, costs));

			var found = Db.GetInformation_ChipCostDownItem(1, 14, 3, 40);
			// CostDownLv 2 reads the second DownCosts entry, 30.
			Assert.Equal(30, Db.GetDownCost_ChipCostDownParam(10, found.CostDownLv));
			Assert.Null(Db.GetInformation_ChipCostDownItem(1, 14, 3, 41));
			// Level 4 is past the three entries of the first grind-10 row. The 0 result shows that
			// the later grind-10 row, which has four entries, is not used. Grind 11 has no row at
			// all.
			Assert.Equal(0, Db.GetDownCost_ChipCostDownParam(10, 4));
			Assert.Equal(0, Db.GetDownCost_ChipCostDownParam(11, 1));
		}

		[Fact]
		public void TheRingLevelRowIsTheLastThresholdReached()
		{
			var rows = new uint[] { 0, 100, 300 }.Select(e => new Contents.Regulation.Ring_LevelExpSetting.Information { AccumulationExp = e }).ToArray();
			SaveAndDeploy(Reg(RegulationID.RING_LEVELEXPSETTING, new Contents.Regulation.Ring_LevelExpSetting.Format { Information = rows }));

			// The result is the last row whose accumulated exp is at most the given exp: 150 and
			// 100 both give the 100 row, and 5000 gives the last row.
			Assert.Equal(100u, Db.GetInformationByRingExp_RingLevelExpSetting(150).AccumulationExp);
			Assert.Equal(100u, Db.GetInformationByRingExp_RingLevelExpSetting(100).AccumulationExp);
			Assert.Equal(300u, Db.GetInformationByRingExp_RingLevelExpSetting(5000).AccumulationExp);
			// By level, rows count from 0, so level 2 is the 300 row and level 3 is past the end.
			Assert.Equal(300u, Db.GetInformationByRingLv_RingLevelExpSetting(2).AccumulationExp);
			Assert.Null(Db.GetInformationByRingLv_RingLevelExpSetting(3));
		}

		[Fact]
		public void LookupsByMasterNumberStageAndAccessoryFallBackWhenNothingMatches()
		{
			// The katana's master number, built the same way as the table key.
			long katana = ItemSerializer.MasterNO.MasterNOToLong(new Parameter.Item.MasterNO { Kind = (Definition.Item.KindID)7, Type = Definition.Item.TypeID.WeaponKatana, Index = 3 });
			var avatar = new Contents.Regulation.WeaponAvatarModel.Format { Information = new[] { new Contents.Regulation.WeaponAvatarModel.Information { MasterNO = katana, ModelID = new[] { 0, 12 } } } };
			var maps = new Contents.Regulation.Map_ID.Format { Information = new[] { new Contents.Regulation.Map_ID.Information { Assign = "forest", Number = 104 } } };
			var billboard = new Contents.Regulation.BuildParameter_Accessory.BillboardInformation { PositionY = 1.5f, RotateZ = 90f, ScaleX = 2f, ScaleY = 2f, ScaleZ = 2f };
			var accessories = new Contents.Regulation.BuildParameter_Accessory.Format { Information = new[] { new Contents.Regulation.BuildParameter_Accessory.Information { AssignID = 5, TypeID = 0, TypeInformation = billboard } } };
			SaveAndDeploy(Reg(RegulationID.WEAPONAVATARMODEL_KATANA, avatar), Reg(RegulationID.MAP_ID, maps), Reg(RegulationID.BUILDPARAMETER_ACCESSORY, accessories));

			Assert.Equal(new[] { 0, 12 }, Db.GetWeaponAvatarModelByMasterNo(katana).ModelID);
			// An unmatched master number still returns a result, but with a null ModelID.
			Assert.Null(Db.GetWeaponAvatarModelByMasterNo(katana + 1).ModelID);
			Assert.Equal(104, Db.GetID_MapID("forest"));
			// An unknown map name gives 310 rather than a not-found value.
			Assert.Equal(310, Db.GetID_MapID("desert"));
			var found = Db.GetBuildParameterAccessoryBillboard(5);
			Assert.True(found.IsFound);
			// Only PositionY was set, so the position is (0, 1.5, 0).
			Assert.Equal(new UnityEngine.Vector3(0f, 1.5f, 0f), found.Position);
			Assert.Equal(new UnityEngine.Vector3(2f, 2f, 2f), found.Scale);
			Assert.False(Db.GetBuildParameterAccessoryBillboard(6).IsFound);
			// An unknown assign gives IsFound false and a unit scale.
			Assert.Equal(UnityEngine.Vector3.one, Db.GetBuildParameterAccessoryBillboard(6).Scale);
		}
	}
}
