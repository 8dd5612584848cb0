/*
 * Tests how server item, gacha and mag records become the game's item parameters. Most tests first
 * call Deploy, which restarts the program through GameHost and loads a small set of Text and
 * Regulation tables, so that names, grind rates, element rows and chip growth can be looked up. M,
 * Bits and Slot build the bit-packed master numbers and param fields that the converters read, and
 * Weapon, Chip and Stack build sample records from them. Each test checks the decoded values and
 * often whether SystemError.IsSystemError was raised, a flag GameHost.Start clears. Tests of
 * master-number, box-gacha-list and bonus-count helpers run without Deploy.
 */
using System.Collections.Generic;
using System.Linq;
using Contents;
using Contents.Text.Assign;
using Talreria.Common.O.Item;
using Talreria.Common.O.Response;
using Xunit;
using static Game.Tests.ContentsTests;
using static Game.Tests.RegulationTests;
using Convert = ItemSerializer.CommonData;
using Inv = ItemSerializer.Inventory;
using Kind = Definition.Item.KindID;
using Mags = MagSerializer.MagInformation;
using Rules = Contents.Regulation;
using Table = Contents.General.Information;
using Type = Definition.Item.TypeID;

namespace Game.Tests
{
	/// <summary>
	/// These tests share the program's global state, so they rely on the assembly-wide setting in
	/// GameHost that turns off parallel test runs; each Deploy restarts the program and loads its
	/// contents again.
	/// </summary>
	public class ItemTests
	{
		// Master number: kind in bits 0-15, type 16-31, sub 32-47, index 48-63.
		internal static long M(int kind, int type, int index)
		{
			// Sub, bits 32-47, is left 0 here; a test that needs it ORs it in, as
			// AMasterNumberIsSplitAndJoined does with 3L << 32. M(51, 1, 10) is 51 | 1 << 16 | 10
			// << 48.
			return kind | (long)type << 16 | (long)index << 48;
		}

		// Packs (value, width) fields from bit 0 upwards, the order GetBitSumMask reads them in.
		private static long Bits(params (long value, int width)[] fields)
		{
			long packed = 0;
			int at = 0;
			foreach (var field in fields)
			{
				// Values are not masked to their width, so a value too wide for its field spills
				// into the next one; widths should total at most 64. Bits((1, 1), (3, 4)) is 1 | 3
				// << 1 = 7.
				packed |= field.value << at;
				at += field.width;
			}
			return packed;
		}

		// A 12-bit ability slot: ID in bits 0-8, element type (1 booster, 2 abnormal, …) in 9-11.
		private static long Slot(int type, int id)
		{
			// The ID must stay below 512 to keep out of the type bits: Slot(1, 5) is 5 | 512 = 517
			// and Slot(2, 7) is 7 | 1024 = 1031.
			return id | type << 9;
		}

		private static CharaItemCommon Item(long itemNo, long masterNo, string icon, CharaItemExParams ex, long param0, byte rarity = 5)
		{
			// Rarity defaults to 5; the grind sheet test sets it to 0 afterwards to show that a
			// sheet converts without one.
			return new CharaItemCommon { itemno = itemNo, masterno = masterNo, icon = icon, rarity = rarity, exparams = ex, param0 = param0 };
		}

		// Sword "Saber" (index 30): locked, thunder (stored 3) 40, grind 5, booster 5 in slot 1, slot 2
		// empty, abnormal 7 in slot 3, owned; potential 12.
		internal static CharaItemCommon Weapon(long itemNo, int type = 1, int index = 30, string icon = "1010001", int attribute = 3)
		{
			// Fields from bit 0: lock 1, attribute 4, attribute value 7, grind 7, eight zero bits,
			// three 12-bit slots, then the owned flag at bit 63, which makes the long negative.
			long param0 = Bits((1, 1), (attribute, 4), (40, 7), (5, 7), (0, 8), (Slot(1, 5), 12), (0, 12), (Slot(2, 7), 12), (1, 1));
			// Kind 1 with sub 0 matches the item text entry with Param {1, 1, 0, 30}; any index
			// other than 30 has no name under type 1.
			CharaItemCommon weapon = Item(itemNo, M(1, type, index), icon, new WeaponExParams { minstrike = 100, maxstrike = 200 }, param0);
			// The potential value 12 goes in param2 and is matched against the ELEMENT_POTENTIAL
			// explain entry keyed by the string "12".
			weapon.param2 = 12;
			return weapon;
		}

		// Restorative: count in bits 0-15, lock in bit 16; carries 10.
		private static CharaItemCommon Stack(long itemNo, int count)
		{
			// Kind 3, type 1, index 1 matches the "Restorative" name; carryable 10 is the limit
			// the merge test reaches with 3 + 7.
			return Item(itemNo, M(3, 1, 1), "3000001", new StackHealExParams { carryable = 10 }, count);
		}

		// Sword chip "Hero" (index 10) with ability 300: level 3, exp 1234, ability level 4, event flag,
		// friendship 2; param3: stage 1, release exp 100 of 500, count 1.
		internal static CharaItemCommon Chip(long itemNo)
		{
			var ex = new ChipExParams { abilityid = 300, element = 3, elementbase = 10, hpbase = 20, cpbase = 1, elementgrowth = 0.5f, hpgrowth = 1.5f, tpgrowth = 1f, paramuptable = 2 };
			// Fields from bit 0: a zero bit, level 8 bits, exp 32, ability level 8, a zero bit,
			// event flag, friendship 4; 55 bits in all.
			CharaItemCommon chip = Item(itemNo, M(51, 1, 10), "5101", ex, Bits((0, 1), (3, 8), (1234, 32), (4, 8), (0, 1), (1, 1), (2, 4)));
			// Stage 4 bits, release exp 16, release max 16 and count 16, read back as StageLv 1,
			// ReleaseExp 100, ReleaseExpMax 500 and Num 1.
			chip.param3 = Bits((1, 4), (100, 16), (500, 16), (1, 16));
			return chip;
		}

		private static Contents.Text.Item.Format Items(int kind, int type, int index, string name)
		{
			// Param order is kind, type, sub, index, with sub 0 to match the numbers M builds.
			return new Contents.Text.Item.Format { Information = new[] { new Contents.Text.Item.Information { Assign = new Type4Int { Param = new[] { kind, type, 0, index } }, Name = name } } };
		}

		private static Contents.Text.Explain.Format Explains(TypeBase assign, string name)
		{
			return new Contents.Text.Explain.Format { Information = new[] { new Contents.Text.Explain.Information { Assign = assign, Name = name } } };
		}

		private static Contents.Text.Name.Format Names(TypeBase assign, string name)
		{
			return new Contents.Text.Name.Format { Information = new[] { new Contents.Text.Name.Information { Assign = assign, Name = name } } };
		}

		private static Rules.Chip_GrowthParameter.Information Growth(byte level, int attribute)
		{
			// Each row has two columns; column index 1 holds the given attribute with HP 1 and CP
			// 2, so rows 1-3 supply attributes 3, 4 and 5.
			return new Rules.Chip_GrowthParameter.Information { LV = level, Attributes = new[] { 0, attribute }, HPs = new[] { 0, 1 }, CPs = new[] { 0, 2 } };
		}

		// Starts the program, then deploys the Text and Regulation contents every item job reads,
		// with any further Regulation tables a caller needs.
		internal static void Deploy(params Table[] moreRules)
		{
			// Restarting empties the data folder and clears SystemError.IsSystemError, so each
			// test starts with no contents and no error flag.
			GameHost.Start();
			// Each UI key's text is the key in upper case, so a lookup of "pso2_item_dummy" shows
			// up as "PSO2_ITEM_DUMMY" in the assertions.
			var ui = new Contents.Text.UI.Format { Information = new[] { "pso2_item_dummy", "scratch_dialog_name_fun" }.Select(k => new Contents.Text.UI.Information { Assign = new TypeString { Param = k }, Text = k.ToUpper() }).ToArray() };
			// The second Table argument follows the table's format: 0 for UI, 1 for item names, 2
			// for explain tables, 3 for name tables. Only Saber (1, 1, 30), Baton (1, 18, 30),
			// Unit (5, 1, 2) and Restorative (3, 1, 1) have item names.
			Contents.Text.Database.CreateGeneralFromMemory(Content("1_0", Table((int)TextID.UI, 0, ui),
				Table((int)TextID.WE_SWORD, 1, Items(1, 1, 30, "Saber")), Table((int)TextID.WE_TACT, 1, Items(1, 18, 30, "Baton")),
				Table((int)TextID.AD_SWORD, 1, Items(5, 1, 2, "Unit")), Table((int)TextID.STACK_WE_SWORD, 1, Items(3, 1, 1, "Restorative")),
				Table((int)TextID.SP_WEAPON, 2, Explains(new TypeString { Param = "SP_WEAPON" }, "Grind sheet")),
				Table((int)TextID.REGULATION_EXPLAINTEXT_ELEMENT_BOOSTER, 2, Explains(new TypeInt { Param = 5 }, "Power I")),
				Table((int)TextID.ELEMENT_ABNORMAL, 2, Explains(new TypeInt { Param = 7 }, "Burn II")),
				Table((int)TextID.ELEMENT_POTENTIAL, 2, Explains(new TypeString { Param = "12" }, "Keen")),
				Table((int)TextID.CHIP_SWORD, 3, Names(new TypeInt { Param = 10 }, "Hero")),
				Table((int)TextID.CHIP_ABILITY_NAME_ACTIVE, 3, Names(new TypeInt { Param = 300 }, "Slash")),
				Table((int)TextID.Mag, 3, Names(new Type2Int { Param = new[] { 2, 5 } }, "Deva"))));
			Contents.Text.Database.Deploy();

			// ID 300 matches the chip's abilityid; CostCP 10 and CostProb 50 are the base costs
			// that the chip test sees lowered and raised by ability level.
			var ability = new Rules.Chip_AbilityParameter.Information { ID = 300, AbilityID = 30, MaxLV = 5, Type = 1, LimitWeapons = new bool[22], BonusClasses = new bool[14], CostCP = 10, CostProb = 50f };
			// The caller's tables follow the six default ones, in the order given.
			Rules.Database.CreateGeneralFromMemory(Content("1_0", new[] {
				Reg(Rules.RegulationID.GRIND_MAGNIFICATION, new Rules.Grind_Magnification.Format { Information = new[] {
					new Rules.Grind_Magnification.Information { Assign = "weapon_04", Val = new[] { 10, 10, 10, 10, 10, 10 } },
					new Rules.Grind_Magnification.Information { Assign = "addon_04", Val = new[] { 4, 4, 4 } } } }),
				Reg(Rules.RegulationID.ELEMENT_BOOSTER, new Rules.Element_Booster.Format { Information = new[] { new Rules.Element_Booster.Information { ID = 5, Level = 1, Strike = 30 } } }),
				Reg(Rules.RegulationID.ELEMENT_ABNORMAL, new Rules.Element_Abnormal.Format { Information = new[] { new Rules.Element_Abnormal.Information { ID = 7, Level = 2, ElType = 1 } } }),
				Reg(Rules.RegulationID.CHIP_ABILITY_PARAMETER, new Rules.Chip_AbilityParameter.Format { Information = new[] { ability } }),
				Reg(Rules.RegulationID.CHIP_ABILITY_LEVEL_BONUS_PARAMETER, new Rules.Chip_AbilityLevelBonusParameter.Format { Information = new Rules.Chip_AbilityLevelBonusParameter.Information { CostCPBonus = -2, CostProbabilityBonus = 5f } }),
				Reg(Rules.RegulationID.CHIP_GROWTH_PARAMETER, new Rules.Chip_GrowthParameter.Format { Information = new[] { Growth(1, 3), Growth(2, 4), Growth(3, 5) } }) }.Concat(moreRules).ToArray()));
			Rules.Database.Deploy();
		}

		[Fact]
		public void AWeaponRecordIsDecodedWithNameElementGrindRateAndAbilitySlots()
		{
			Deploy();

			var weapon = (Parameter.Item.Weapon.BaseData)Convert.CommonDataConverter(Weapon(7));

			Assert.Equal("Saber", weapon.Name);
			Assert.Equal(Definition.WeaponType.Min, weapon.Static.WeaponType);
			Assert.True(weapon.Dynamic.IsLock && weapon.Dynamic.IsOwnerShip);
			Assert.Equal(Definition.MagicAttribute.Thunder, weapon.Dynamic.Attribute);
			Assert.Equal(40, weapon.Dynamic.AttributeValue);
			Assert.Equal(5, weapon.Dynamic.Grind);
			// The expected 1.5 pairs grind 5 with the weapon_04 rates of 10; StrikeMax 200 is the
			// ex params' maxstrike.
			Assert.Equal(1.5f, weapon.Spec.GrindStrikeMin);
			Assert.Equal(200, weapon.Spec.StrikeMax);
			// Slot 2 is empty, so the booster in slot 1 and the abnormal in slot 3 take list
			// indexes 0 and 1.
			var booster = Assert.IsType<Parameter.Item.Element.Booster>(weapon.Dynamic.ElementList[0]);
			var abnormal = Assert.IsType<Parameter.Item.Element.Abnormal>(weapon.Dynamic.ElementList[1]);
			Assert.Equal(2, weapon.Dynamic.ElementList.Count);
			// Booster 5 gets strike 30 and abnormal 7 gets level 2 from the Regulation rows with
			// those IDs.
			Assert.Equal(new object[] { "Power I", 30, "Burn II", 2 }, new object[] { booster.Name, booster.Strike, abnormal.Name, abnormal.Level });
			Assert.Equal("Keen", ((Parameter.Item.Element.Potential)weapon.Dynamic.Potential).Name);
			Assert.False(SystemError.IsSystemError);
		}

		[Fact]
		public void WeaponTypesOutsideTheListAreRefusedAndTactHasNoWeaponCategory()
		{
			Deploy();

			// Type 18 with attribute field 7 decodes to no weapon category and no element; the
			// name comes from the Baton entry (1, 18, 30).
			var tact = ItemSerializer.Weapon.BaseData.SetupParameter(Weapon(7, 18, 30, "1180001", 7), new WeaponExParams());
			Assert.Equal("Baton", tact.Name);
			Assert.Equal(Definition.WeaponType.None, tact.Static.WeaponType);
			Assert.Equal(Definition.MagicAttribute.None, tact.Dynamic.Attribute);
			Assert.False(SystemError.IsSystemError);

			// Type 19 is refused: SetupParameter returns null and raises the error flag.
			Assert.Null(ItemSerializer.Weapon.BaseData.SetupParameter(Weapon(8, 19), new WeaponExParams()));
			Assert.True(SystemError.IsSystemError);
		}

		[Fact]
		public void AGrindSheetIsNamedFromTheSharedTextAndNeedsNoRarity()
		{
			Deploy();
			// Index 65534 has no item name entry; its name comes from the SP_WEAPON explain text
			// instead.
			CharaItemCommon sheet = Weapon(7, 1, 65534);
			sheet.rarity = 0;

			var weapon = Convert.CommonDataConverter(sheet);

			Assert.Equal("Grind sheet", weapon.Name);
			Assert.Equal(Kind.Weapon, weapon.Kind);
		}

		[Fact]
		public void AnAddonRecordIsDecoded()
		{
			Deploy();
			// Lock 0, grind 3 in 7 bits, eight zero bits, then one booster slot with ID 5.
			long param0 = Bits((0, 1), (3, 7), (0, 8), (Slot(1, 5), 12));
			CharaItemCommon record = Item(9, M(5, 1, 2), "2000001", new AddonExParams { hp = 50, defence = 20 }, param0);
			// The owned flag is bit 48 of param1.
			record.param1 = Bits((0, 48), (1, 1));
			// Skill ID 77 sits in bits 32-47 of param4 and skill level 3 in bits 48-55.
			record.param4 = Bits((0, 32), (77, 16), (3, 8));

			var addon = (Parameter.Item.Addon.BaseData)Convert.CommonDataConverter(record);

			Assert.Equal("Unit", addon.Name);
			Assert.Equal(3, addon.Dynamic.Grind);
			Assert.True(addon.Dynamic.IsOwnerShip);
			Assert.Equal("Power I", Assert.IsType<Parameter.Item.Element.Booster>(Assert.Single(addon.Dynamic.ElementList)).Name);
			Assert.Equal(new[] { 77, 3 }, new[] { addon.Dynamic.skillId, addon.Dynamic.skillLevel });
			// The expected 1.12 pairs grind 3 with the three addon_04 rates of 4; HP 50 is the ex
			// params' hp.
			Assert.Equal(1.12f, addon.Spec.GrindDefense);
			Assert.Equal(50, addon.Spec.HP);
		}

		[Fact]
		public void AChipRecordIsDecodedWithLevelAbilityAndGrowthValues()
		{
			Deploy();

			var chip = (Parameter.Item.Chip.BaseData)Convert.CommonDataConverter(Chip(11));

			Assert.Equal("Hero", chip.Name);
			Assert.Equal(new[] { 3, 1234, 4, 2 }, new[] { chip.Dynamic.Level, chip.Dynamic.LevelExp, chip.Dynamic.AbilityLevel, chip.Dynamic.FriendShipLv });
			Assert.Equal("Slash", chip.Dynamic.AbilityName);
			Assert.True(chip.Dynamic.GetEventFlag);
			Assert.Equal(new[] { 1, 100, 500, 1 }, new[] { chip.Dynamic.StageLv, chip.Dynamic.ReleaseExp, chip.Dynamic.ReleaseExpMax, chip.Dynamic.Num });
			// Three levels above 1 of -2 CP and +5 %; growth rows 1-3 of column 2.
			Assert.Equal(4, chip.Static.CostCP);
			// With CostCP 10 and CostProb 50 that gives 10 - 3 * 2 = 4 CP and 50 + 3 * 5 = 65 %.
			Assert.Equal(65f, chip.Static.CostProbability);
			Assert.Equal(new[] { 16, 24, 7 }, new[] { chip.Dynamic.ElementAdd, chip.Dynamic.HpAdd, chip.Dynamic.CpAdd });
			Assert.Equal(2, chip.Spec.Element);
			Assert.False(SystemError.IsSystemError);
		}

		[Fact]
		public void AbilityCostsStopAtOneCpAndAHundredPercent()
		{
			Deploy();
			// Ability level 4 is three levels above 1, so the deployed bonus row applies -2 CP and
			// +5 % three times.
			var chip = new Parameter.Item.Chip.BaseData { Dynamic = new Parameter.Item.Chip.Dynamic { AbilityLevel = 4 } };

			ItemSerializer.Chip.BaseData.UpdateAbilityInfo(chip, new Rules.Chip_AbilityParameter.Information { CostCP = 3, CostProb = 95f });

			// 3 - 6 = -3 is raised to 1, and 95 + 15 = 110 is cut to 100.
			Assert.Equal(1, chip.Static.CostCP);
			Assert.Equal(100f, chip.Static.CostProbability);
		}

		[Fact]
		public void GrowthValuesRoundAtTheFirstDecimalThenDropTheFraction()
		{
			Deploy();
			var chip = new Parameter.Item.Chip.BaseData { Dynamic = new Parameter.Item.Chip.Dynamic { Level = 3, ElementAdd = -1 }, Spec = new Parameter.Item.Chip.Spec { ParamUpTable = 2, ElementBaseParam = 10, ElementGrowth = 0.33f } };

			ItemSerializer.Chip.BaseData.SetElementAddParam(chip);
			// With base 10 at level 3, a growth of 0.33 gives 14 while 0.32 below gives 13.
			Assert.Equal(14, chip.Dynamic.ElementAdd);

			chip.Spec.ElementGrowth = 0.32f;
			ItemSerializer.Chip.BaseData.SetElementAddParam(chip);
			Assert.Equal(13, chip.Dynamic.ElementAdd);

			// Level 0 leaves ElementAdd at the 13 from the previous call and raises the error
			// flag.
			chip.Dynamic.Level = 0;
			ItemSerializer.Chip.BaseData.SetElementAddParam(chip);
			Assert.Equal(13, chip.Dynamic.ElementAdd);
			Assert.True(SystemError.IsSystemError);
		}

		[Fact]
		public void AStackIsMergedIntoTheInventoryUpToItsCarryLimit()
		{
			Deploy();
			Parameter.Item.Inventory inventory = Inv.InitializeParameter();

			// Both stacks share item number 4, so the second merges into the first: 3 + 7 = 10,
			// the carry limit.
			Inv.AddParameter(ref inventory, Stack(4, 3));
			Inv.AddParameter(ref inventory, Stack(4, 7));
			Assert.Equal(10, ((Parameter.Item.Stack.BaseData)inventory.Item[4]).Dynamic.Count);
			Assert.False(SystemError.IsSystemError);

			// One more would pass 10, so the count stays 10, no second entry appears and the error
			// flag is raised.
			Inv.AddParameter(ref inventory, Stack(4, 1));
			Assert.Equal(10, ((Parameter.Item.Stack.BaseData)Assert.Single(inventory.Item.Values)).Dynamic.Count);
			Assert.True(SystemError.IsSystemError);
		}

		[Fact]
		public void ACharactersItemsBecomeThePlayerInventoryWithItsOverflowFlags()
		{
			Deploy();
			// Room for two items and one chip; materialChipPremiumBonus 5 is passed on as
			// MaterialChipMaxBonus.
			var chara = new Talreria.Common.O.Character.CharaDetailInfo { packMax = 2, chipPackMax = 1, materialChipPremiumBonus = 5 };
			// The two stacks share item number 2 and merge to 7; the two chips exceed chipPackMax
			// 1.
			chara.itemsInPack = new List<CharaItemCommon> { Weapon(1), Stack(2, 3), Stack(2, 4), Chip(3), Chip(4) };

			Parameter.Item.Inventory inventory = Inv.SetupParameter(chara);

			Assert.Equal(new long[] { 1, 2, 3, 4 }, inventory.Item.Keys.OrderBy(k => k));
			Assert.Equal(7, ((Parameter.Item.Stack.BaseData)inventory.Item[2]).Dynamic.Count);
			Assert.True(inventory.IsItemOverFlow);
			Assert.False(inventory.IsItemAddable);
			Assert.True(inventory.IsChipOverFlow);
			Assert.Equal(new[] { 2, 1, 5 }, new[] { inventory.ItemMax, inventory.ChipMax, inventory.MaterialChipMaxBonus });

			// Five slots and a single chip leave room and set neither overflow flag.
			chara.packMax = 5;
			chara.itemsInPack = new List<CharaItemCommon> { Chip(3) };
			inventory = Inv.SetupParameter(chara);
			Assert.True(inventory.IsItemAddable);
			Assert.False(inventory.IsItemOverFlow || inventory.IsChipOverFlow);

			// A chip pack size of 0 makes SetupParameter return null.
			chara.chipPackMax = 0;
			Assert.Null(Inv.SetupParameter(chara));
		}

		[Fact]
		public void UnknownAndNamelessItemsBecomeDummyStacksAndCurrencyKeepsItsCount()
		{
			Deploy();
			Parameter.Item.Inventory inventory = Inv.InitializeParameter();

			// Index 31 has no item name, so the weapon becomes a stack named by the UI text
			// "pso2_item_dummy", barred from sale and display, with no item ID.
			Inv.AddParameter(ref inventory, Weapon(5, 1, 31));
			var dummy = (Parameter.Item.Stack.BaseData)inventory.Item[5];
			Assert.Equal("PSO2_ITEM_DUMMY", dummy.Name);
			Assert.True(dummy.IsProhibitSale && dummy.IsProhibitDisplay);
			Assert.Equal(Definition.Item.ItemID.None, dummy.ItemID);

			// Kind 4 with no ex params also comes back as a stack.
			Assert.Equal(Kind.Stack, Convert.CommonDataConverter(Item(6, M(4, 1, 1), "1", null, 0)).Kind);
			// Kind 254 is currency; its count is param0 as given, 1500.
			var meseta = (Parameter.Item.Charges.BaseData)Convert.CommonDataConverter(Item(0, M(254, 0, 0), "x", null, 1500));
			Assert.Equal(1500, meseta.Dynamic.Count);
			Assert.Equal(Definition.Item.ItemID.Meseta, meseta.ItemID);
			Assert.False(SystemError.IsSystemError);
		}

		[Fact]
		public void AGachaResultIsTurnedIntoItemsWithoutRepeatingThePreviousEntry()
		{
			Deploy();
			Parameter.Item.Inventory inventory = Inv.InitializeParameter();
			var newItems = new List<long>();
			var response = new DoGachaResponse { gachaItemList = new List<CharaItemCommon> { Stack(20, 2), Weapon(21) }, gachaItemOverStackList = new List<CharaItemCommon> { Stack(22, 5) } };

			List<Parameter.Item.CommonData> items = ItemSerializer.ScratchSerializer.Scratch.DoGachaSerializer(response, ref inventory, newItems);

			// The weapon gives no entry of its own, and the stack before it is not added twice.
			Assert.Equal(new long[] { 20, 22 }, items.Select(i => i.ItemNO));
			Assert.Equal(new[] { "Restorative", "Restorative" }, items.Select(i => i.Name));
			// Only 20 enters the inventory and newItems; over-stack 22 and weapon 21 do not.
			Assert.Equal(new long[] { 20 }, inventory.Item.Keys);
			Assert.Equal(new long[] { 20 }, newItems);
		}

		[Fact]
		public void ABoxGachaResultIsMergedIntoTheInventory()
		{
			Deploy();
			Parameter.Item.Inventory inventory = Inv.InitializeParameter();
			// Item 20 is already held with 3, so the drawn 2 merge into 5 and only weapon 21
			// counts as new.
			Inv.AddParameter(ref inventory, Stack(20, 3));
			var counts = new List<int>();
			var newItems = new List<long>();
			var response = new DoBoxGachaResponse { boxGachaItemList = new List<CharaItemCommon> { Stack(20, 2), Weapon(21) }, boxGachaItemOverStackList = new List<CharaItemCommon>() };

			List<Parameter.Item.CommonData> items = ItemSerializer.RaidScratchSerializer.RaidScratchSerializer.DoGachaSerializer(response, ref inventory, ref counts, newItems);

			Assert.Equal(new long[] { 20, 21 }, items.Select(i => i.ItemNO));
			Assert.Equal(5, ((Parameter.Item.Stack.BaseData)inventory.Item[20]).Dynamic.Count);
			Assert.Equal("Saber", inventory.Item[21].Name);
			// counts holds 2 for the stack and 0 for the weapon, in draw order.
			Assert.Equal(new[] { 2, 0 }, counts);
			Assert.Equal(new long[] { 21 }, newItems);
		}

		[Fact]
		public void TheBoxGachaListSkipsEmptyEntriesAndAnEmptyReplyIsNull()
		{
			// The null entry is dropped and myTicketNum 7 becomes bonusPoint 7.
			var list = ItemSerializer.RaidScratchSerializer.RaidScratchSerializer.GetScrachListResponse(new List<BoxGachaCategory> { null, new BoxGachaCategory { boxGachaNo = 4, myTicketNum = 7 } });

			Assert.Equal(4, Assert.Single(list).boxGachaNo);
			Assert.Equal(7u, list[0].bonusPoint);
			// An empty category list gives null rather than an empty list.
			Assert.Null(ItemSerializer.RaidScratchSerializer.RaidScratchSerializer.GetScrachListResponse(new List<BoxGachaCategory>()));
		}

		[Fact]
		public void TheGachaListPutsThePickupSecondAndHidesUnpricedAndTutorialEntries()
		{
			Deploy();
			// Three categories of gachaType 0, 1 and 20; entry 2, type 1, is left out of the list.
			var categories = new List<GachaCategory> { new GachaCategory { gachaNo = 1, gachaType = 0 }, new GachaCategory { gachaNo = 2, gachaType = 1 }, new GachaCategory { gachaNo = 3, gachaType = 20 } };
			var banners = new List<Parameter.Bunner>();

			var list = ItemSerializer.ScratchSerializer.Scratch.GetScrachListResponse(categories, false, true, ref banners);

			Assert.Equal(new[] { 1, 3 }, list.Select(s => s.No));
			// Entry 1 is named from the UI text "scratch_dialog_name_fun", upper-cased in Deploy.
			Assert.Equal("SCRATCH_DIALOG_NAME_FUN", list[0].Name);
			Assert.Equal(2, banners.Count);
			// The extra true argument leaves only entry 1, type 0.
			Assert.Equal(new[] { 1 }, ItemSerializer.ScratchSerializer.Scratch.GetScrachListResponse(categories, false, true, ref banners, true).Select(s => s.No));
			var pickupFirst = new List<GachaCategory> { new GachaCategory { gachaNo = 3, gachaType = 20 }, new GachaCategory { gachaNo = 1, gachaType = 0 } };
			// With type 20 given first, the input order 3, 1 is kept.
			Assert.Equal(new[] { 3, 1 }, ItemSerializer.ScratchSerializer.Scratch.GetScrachListResponse(pickupFirst, false, true, ref banners).Select(s => s.No));
		}

		[Fact]
		public void BonusCountsRunToTheTargetThenLoop()
		{
			// The expected values read as draws left to the next bonus: 5 of 10 leaves 5; at 12
			// with no loop none remain; with a loop of 5, 12 is 2 into the loop so 3 remain, and
			// 15 ends a loop so a full 5 remain.
			Assert.Equal(5, ItemSerializer.ScratchSerializer.Scratch.CalcBonusCount(5, 10, 0));
			Assert.Equal(0, ItemSerializer.ScratchSerializer.Scratch.CalcBonusCount(12, 10, 0));
			Assert.Equal(3, ItemSerializer.ScratchSerializer.Scratch.CalcBonusCount(12, 10, 5));
			Assert.Equal(5, ItemSerializer.ScratchSerializer.Scratch.CalcBonusCount(15, 10, 5));
		}

		[Fact]
		public void AMasterNumberIsSplitAndJoined()
		{
			// Kind 51, type 14, sub 3 at bit 32, index 40.
			long number = M(51, 14, 40) | 3L << 32;

			Parameter.Item.MasterNO master = ItemSerializer.MasterNO.LongToMasterNO(number);

			Assert.Equal(new object[] { Kind.Chip, Type.WeaponKatana, (Definition.Item.SubID)3, (ushort)40 }, new object[] { master.Kind, master.Type, master.Sub, master.Index });
			// Joining the parts gives back the same number.
			Assert.Equal(number, ItemSerializer.MasterNO.MasterNOToLong(master));
			Assert.Equal(Definition.Item.ItemID.Chip, Inv.CalcItemId(master));
		}

		[Fact]
		public void LookAssignsMapToPseudoCostumeAndPartsNumbers()
		{
			// Body assign 42000 for a cast maps to a parts number with type WeaponSword and index
			// 9999; without the cast flag it is a costume.
			var castBody = ItemSerializer.MasterNO.BodyAssignToMasterNO(42000, true);
			Assert.Equal(new object[] { Kind.Parts, Type.WeaponSword, (ushort)9999 }, new object[] { castBody.Kind, castBody.Type, castBody.Index });
			Assert.Equal(Kind.Costume, ItemSerializer.MasterNO.BodyAssignToMasterNO(42000, false).Kind);
			Assert.Equal(Type.WeaponTwinDagger, ItemSerializer.MasterNO.ArmAssignToMasterNO(52000).Type);
			// Leg 12000 and body 60000 have no mapping and give null.
			Assert.Null(ItemSerializer.MasterNO.LegAssignToMasterNO(12000));
			Assert.Null(ItemSerializer.MasterNO.BodyAssignToMasterNO(60000, false));
		}

		[Fact]
		public void StackItemIdsFollowTheirType()
		{
			// Type 5 is room goods, Cookie is pet candy, another stack type such as 99 is
			// StackOther, and currency kind 254 has no item ID.
			Assert.Equal(Definition.Item.ItemID.StackRoomGoods, Inv.CalcItemId(ItemSerializer.MasterNO.LongToMasterNO(M(3, 5, 1))));
			Assert.Equal(Definition.Item.ItemID.PetCandy, Inv.CalcItemId(ItemSerializer.MasterNO.LongToMasterNO(M(3, (int)Type.Cookie, 1))));
			Assert.Equal(Definition.Item.ItemID.StackOther, Inv.CalcItemId(ItemSerializer.MasterNO.LongToMasterNO(M(3, 99, 1))));
			Assert.Equal(Definition.Item.ItemID.None, Inv.CalcItemId(ItemSerializer.MasterNO.LongToMasterNO(M(254, 0, 0))));
		}

		[Fact]
		public void AMagRecordIsDecodedIntoItsPersonalAmassAndActionRecords()
		{
			Deploy();
			// masterNo packs type 2 from bit 16 and ID 5 below it; actionSlot0 packs level 10,
			// rule 3 and action 7 in bytes 2, 1 and 0.
			var mag = new Talreria.Common.O.Mag.MagParam { itemNo = 70, masterNo = 2 << 16 | 5, equipFlag = 1, energy = 120, paramLevel0 = 9, paramLevel6 = 4, paramExp6 = 33, photonblast = 0x23, autoAction = 0x45, actionSlot0 = 10 << 16 | 3 << 8 | 7, superAutoActionID = 6 };

			Parameter.Mag.Personal personal = Mags.SetupParameterPersonal(mag);
			Parameter.Mag.Amass amass = Mags.SetupParameterAmass(mag);
			Parameter.Mag.Action action = Mags.SetupParameterAction(mag);

			// "Deva" comes from the Mag name entry keyed by {2, 5}; equipFlag 1 reads as equipped.
			Assert.Equal(new object[] { "Deva", 2, 5, true, 70L }, new object[] { personal.Name, personal.Type, personal.ID, personal.IsEquipment, personal.ItemNo });
			Assert.Equal(new[] { 120, 9, 4, 33 }, new[] { amass.Energy, amass.StrikeLv, amass.SkillLv, amass.SkillExp });
			// photonblast 0x23 gives type 2 and index 3; autoAction 0x45 gives category 2 and
			// index 5.
			Assert.Equal(new[] { 2, 3, 2, 5, 6 }, new[] { action.PhotonBlastType, action.PhotonBlastIndex, action.AoutActionCategory, action.AoutActionIndex, action.SuperAoutActionIndex });
			Assert.Equal(new[] { 10, 3, 7 }, new[] { action.TriggerLevel[0], action.TriggerRule[0], action.TriggerAction[0] });
			// TriggerAction has 8 entries though only actionSlot0 is set.
			Assert.Equal(8, action.TriggerAction.Count);
		}

		[Fact]
		public void AMagWithoutPhotonBlastNegativeEnergyOrAKnownNameIsHandled()
		{
			Deploy();
			// ID 6 under type 2 has no name entry.
			var mag = new Talreria.Common.O.Mag.MagParam { masterNo = 2 << 16 | 6, energy = -4, photonblast = 255 };

			Parameter.Mag.Action action = Mags.SetupParameterAction(mag);
			// photonblast 255 reads as -1 for both type and index.
			Assert.Equal(new[] { -1, -1 }, new[] { action.PhotonBlastType, action.PhotonBlastIndex });
			Assert.Equal(0, Mags.SetupParameterAmass(mag).Energy);
			// Energy -4 reads as 0, and the MagParam's own energy is set to 0 as well.
			Assert.Equal(0, mag.energy);
			Assert.False(SystemError.IsSystemError);

			// Without a name the personal record is null and the error flag is raised.
			Assert.Null(Mags.SetupParameterPersonal(mag));
			Assert.True(SystemError.IsSystemError);
		}
	}
}
