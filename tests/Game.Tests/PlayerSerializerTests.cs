/*
 * Tests for turning server character data into the client's player parameters: equipment palettes,
 * status, avatar, active buffs and a weapon's chip cost-down, plus the friend-guest variant. Item
 * and regulation data are deployed first through the ItemTests and RegulationTests helpers,
 * because the serializer looks items and cost-down rows up there. The tables built by CostDown are
 * shared by the own-character test and the standalone cost-down test.
 */
using System.Collections.Generic;
using System.Linq;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
using Xunit;
using static Game.Tests.ContentsTests;
using static Game.Tests.RegulationTests;
using Player = PlayerSerializer.PlayerInformation;
using Rules = Contents.Regulation;
using Table = Contents.General.Information;

namespace Game.Tests
{
	public class PlayerSerializerTests
	{
		// Sword index 30 takes cost-down level 2: 30 at grind 5.
		private static Table[] CostDown()
		{
			// Cost-down levels count from 1, so level 2 reads the second DownCosts entry.
			var item = new Rules.Chip_CostDownItem.Information { Kind = 1, Type = 1, Sub = 0, Index = 30, CostDownLv = 2 };
			var costs = new Rules.Chip_CostDownParam.Information { GrindNum = 5, DownCosts = new[] { 50, 30, 10 } };
			return new[] { Reg(Rules.RegulationID.CHIP_COSTDOWNITEM, new Rules.Chip_CostDownItem.Format { Information = new[] { item } }),
				Reg(Rules.RegulationID.CHIP_COSTDOWNPARAM, new Rules.Chip_CostDownParam.Format { Information = new[] { costs } }) };
		}

		[Fact]
		public void TheOwnCharacterBecomesItsEquipmentStatusAndAvatar()
		{
			ItemTests.Deploy(CostDown());
			var chara = new CharaDetailInfo { packMax = 5, chipPackMax = 5, assistPaletteNo = 2 };
			chara.itemsInPack = new List<CharaItemCommon> { ItemTests.Weapon(1), ItemTests.Chip(3) };
			// Child chips of palette 0, hung under chip slot 4; item number 0 stays in the list as
			// an empty child.
			var children = new ChildChipSlot { paletteNo = 0, chipSlotNo = 4, childItemNos = new List<long> { 3, 0 } };
			chara.palettes.Add(new Palette { weapon = 1, chipslot0 = 3, chipslot1 = 9, childrenChip = new List<ChildChipSlot> { children } });
			// Eight per-class parameter rows with strike 100 to 107, so the row that is chosen
			// shows in the result.
			chara.charaParameter = Enumerable.Range(0, 8).Select(i => new CharaParameter { strike = (ushort)(100 + i) }).ToList();

			Parameter.Player.Equipment equipment = Player.SetupParameterEquipment(Definition.Race.Human, chara);

			Parameter.Item.EquipmentPalette palette = equipment.Palette[0];
			// Both pack items enter the inventory, keyed by item number.
			Assert.Equal(new long[] { 1, 3 }, equipment.Inventory.Item.Keys.OrderBy(k => k).ToArray());
			Assert.Equal(new object[] { true, 1L, true, 3L }, new object[] { palette.Weapon.Enable, palette.Weapon.ItemNO, palette.Chip[0].Enable, palette.Chip[0].ItemNO });
			// Slot 1 names an item the pack doesn't hold, so it is cleared.
			Assert.Equal(new object[] { false, 0L }, new object[] { palette.Chip[1].Enable, palette.Chip[1].ItemNO });
			// Expects the level-2 cost of 30 together with Thunder as the element.
			Assert.Equal(new object[] { 30, Definition.MagicAttribute.Thunder }, new object[] { palette.CostDownAbility.CostDownNum, palette.CostDownAbility.Attribute });
			Assert.Equal(new[] { 3L, 0L }, palette.ChildrenChip.Select(c => c.ItemNO).ToArray());
			// The second child keeps its place as child slot 1 under parent slot 4.
			Assert.Equal(new[] { 4, 1 }, new[] { palette.ChildrenChip[1].ParentSlotNo, palette.ChildrenChip[1].ChildSlotNo });
			// Only one palette is sent but six are built. The others stay empty, and so does the
			// costume, since none is equipped.
			Assert.Equal(6, equipment.Palette.Count);
			Assert.False(equipment.Palette[5].Weapon.Enable || equipment.Palette[5].Unit[2].Enable || equipment.Costume.Enable);
			Assert.Equal(2, equipment.AssistNo);

			// Ranger is expected to read the second row, strike 101.
			Assert.Equal(101, Player.SetupParameterStatus(Definition.ArksClass.Ranger, chara).Strike);

			var look = new CharaBasicInfo { racetype = RaceType.Human, sextype = SexType.Female, classType = ClassType.Ranger, selecttype_acccessory1 = 4 };
			look.color_sub2.z = 5;
			look.figure_accessory_offset.x = 7;
			Parameter.Player.Avatar avatar = Player.SetupParameterAvatar(look);
			Assert.Equal(new object[] { Definition.Race.Human, Definition.Gender.Female, Definition.ArksClass.Ranger }, new object[] { avatar.Race, avatar.Gender, avatar.ArksClass });
			Assert.Equal(new object[] { true, 4, 7 }, new object[] { avatar.IsAccessory, (int)avatar.AccessoryAssign, (int)avatar.AccessoryOffsetX });
			// For a non-Cast the second sub colour's Z reads 10000 instead of the 5 that was sent;
			// the next test shows that a Cast keeps it.
			Assert.Equal(10000, (int)avatar.SubColor2.Z);
		}

		[Fact]
		public void OnlyACastKeepsItsSecondSubColourAndTheCastBodyIsWornAsParts()
		{
			var look = new CharaBasicInfo { racetype = RaceType.Cast, sextype = SexType.Female };
			look.color_sub2.z = 5;
			Assert.Equal(5, (int)Player.SetupParameterAvatar(look).SubColor2.Z);

			var chara = new CharaDetailInfo { packMax = 1, chipPackMax = 1 };
			// With the Cast race, equipment part 3 fills the body-parts slot with item 1 and the
			// costume stays off.
			chara.equip.equip_part3 = 1;
			chara.itemsInPack = new List<CharaItemCommon> { ItemTests.Weapon(1) };
			ItemTests.Deploy();
			Parameter.Player.Equipment equipment = Player.SetupParameterEquipment(Definition.Race.Cast, chara);
			Assert.Equal(new object[] { false, true, 1L }, new object[] { equipment.Costume.Enable, equipment.PartsBody.Enable, equipment.PartsBody.ItemNO });
			// No palette was sent, so palette 0 has no weapon even though item 1 is in the pack.
			Assert.False(equipment.Palette[0].Weapon.Enable);
		}

		[Fact]
		public void ServerBuffIdsBecomeTheClientBuffsAndUnknownOnesTheFirst()
		{
			var buffs = new[] { 1, 2, 3, 4, 9 }.Select(id => new BuffParameter { buffId = id, buffParam = id * 10 }).ToList();

			List<Parameter.Player.BuffParameter> list = Player.SetupParameterActiveBuffList(buffs);

			// The unknown id 9 becomes the first BuffID, Min, and keeps its parameter, 9·10=90. A
			// null list gives null.
			Assert.Equal(new[] { Definition.BuffID.PowerUP, Definition.BuffID.DefenseUP, Definition.BuffID.CPRecoveryUP, Definition.BuffID.FriendPowerUP, Definition.BuffID.Min }, list.Select(b => b.buffId).ToArray());
			Assert.Equal(90, list[4].buffParam);
			Assert.Null(Player.SetupParameterActiveBuffList(null));
		}

		[Fact]
		public void ACostDownCarriesTheWeaponsElementOnlyWhenItHasAValueAndAnUnlistedWeaponHasNone()
		{
			GameHost.Start();
			// Deploys the cost-down tables from memory, without saving them, into a freshly
			// started host.
			Rules.Database.CreateGeneralFromMemory(Content("1_0", CostDown()));
			Rules.Database.Deploy();
			var weapon = new Parameter.Item.Weapon.BaseData { Kind = Definition.Item.KindID.Weapon, Type = Definition.Item.TypeID.WeaponSword, Index = 30,
				Dynamic = new Parameter.Item.Weapon.Dynamic { Grind = 5, Attribute = Definition.MagicAttribute.Thunder, AttributeValue = 0 } };

			Parameter.Item.CostDownAbility ability = Player.SetupCostDownAbility(weapon);
			// With AttributeValue 0 the element is None, even though the weapon's attribute is
			// Thunder.
			Assert.Equal(new object[] { 30, Definition.MagicAttribute.None }, new object[] { ability.CostDownNum, ability.Attribute });
			weapon.Index = 31;
			// Index 31 has no row, and a null weapon gives the same zero cost.
			Assert.Equal(0, Player.SetupCostDownAbility(weapon).CostDownNum);
			Assert.Equal(0, Player.SetupCostDownAbility(null).CostDownNum);
		}

		[Fact]
		public void AFriendGuestsWeaponChipAndChildChipsAreEquippedUnderTheDummyNumbers()
		{
			ItemTests.Deploy();
			var look = new CharaBasicInfo { racetype = RaceType.Human, selecttype_mainparts = 42000 };
			var weapon = new FriendItemCommon { itemno = 77, masterno = ItemTests.M(1, 1, 30), icon = "1010001", rarity = 5, exparams = new FriendWeaponExParams { maxstrike = 200 } };
			FriendItemCommon chip = FriendChip(), child = FriendChip();

			Parameter.Player.Equipment equipment = FriendGuestSerializer.FriendGuestInformation.SetupParameterEquipment(look, Definition.Race.Human, weapon, chip, new List<FriendItemCommon> { child });

			// The serializer rewrites the passed items' numbers in place: weapon 77 becomes 1000,
			// the chip 1001 and the child chip 1005.
			Assert.Equal(new long[] { 1000, 1001, 1005 }, new[] { weapon.itemno, chip.itemno, child.itemno });
			// 1002 is the costume built from the look's main parts.
			Assert.Equal(new long[] { 1000, 1001, 1002, 1005 }, equipment.Inventory.Item.Keys.OrderBy(k => k).ToArray());
			Assert.Equal("Saber", equipment.Inventory.Item[1000].Name);
			Parameter.Item.EquipmentPalette palette = equipment.Palette[0];
			// Assert.Single also checks that exactly one child chip is slotted.
			Assert.Equal(new[] { 1000L, 1001L, 1005L, 1002L }, new[] { palette.Weapon.ItemNO, palette.Chip[0].ItemNO, Assert.Single(palette.ChildrenChip).ItemNO, equipment.Costume.ItemNO });
			Assert.True(palette.Weapon.Enable && palette.Chip[0].Enable && equipment.Costume.Enable);
			// Only the first palette is filled, and a Human's body-parts slot stays off.
			Assert.False(equipment.Palette[1].Weapon.Enable || equipment.PartsBody.Enable);
		}

		/// <summary>
		/// Each call builds a new chip, so the chip and the child are separate objects whose
		/// numbers are set independently.
		/// </summary>
		private static FriendItemCommon FriendChip()
		{
			return new FriendItemCommon { masterno = ItemTests.M(51, 1, 10), icon = "5101", rarity = 5, param0 = 2, exparams = new FriendChipExParams { abilityid = 300, paramuptable = 2, level = 1 } };
		}
	}
}
