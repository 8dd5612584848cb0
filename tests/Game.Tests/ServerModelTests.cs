/*
 * Checks the server data models on their own: an item read from a map writes the same map back,
 * with its exparams class chosen by the name stored beside it. Quick menu alerts pack one bit each
 * into a flag, the latest quest of a category is found across areas, and the no-costume check
 * depends on sex. Each test builds its model directly or from a map and asserts fields, round
 * trips and the cases that give null or throw.
 */
using System.Collections.Generic;
using System.Linq;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;
using Talreria.Common.O.QuickMenu;
using Xunit;

namespace Game.Tests
{
	public class ServerModelTests
	{
		// The widths CharaItemCommon.ToObject writes, so a map read and written back compares equal.
		private static Dictionary<string, object> ItemMap(string exName, Dictionary<string, object> ex)
		{
			// Keys "a" to "af" with fixed values, so fields can be traced: "r" -1L is asserted as
			// param0.
			var map = new Dictionary<string, object>
			{
				{ "a", 9001L }, { "b", 0x0003000200010005L }, { "c", (byte)1 }, { "d", "Restorative" }, { "e", (byte)2 },
				{ "f", 12 }, { "g", "icon_301" }, { "h", 50L }, { "i", (byte)1 }, { "j", (byte)0 }, { "k", (byte)1 },
				{ "l", (byte)0 }, { "m", (byte)0 }, { "n", (byte)0 }, { "o", (byte)0 }, { "p", (byte)0 }, { "q", (byte)3 },
				{ "r", -1L }, { "s", 2L }, { "t", 3L }, { "u", 4L }, { "v", 5L }, { "w", (byte)6 }, { "x", 70 },
				{ "y", (byte)1 }, { "z", (byte)1 }, { "aa", 12 }, { "ab", 31 }, { "ac", (byte)7 }, { "ad", (byte)0 },
				{ "ae", 25L }, { "af", 1 },
			};
			// The exparams map and its class name go in together, and only when a map is given.
			if (ex != null)
			{
				map.Add("ag", ex);
				map.Add("ag0", exName);
			}
			return map;
		}

		[Fact]
		public void ItemReadFromAMapWritesTheSameMapBack()
		{
			// Ten values; "b" 100 and "h" 10 are asserted as healvaluefix and carryable.
			var heal = new Dictionary<string, object> { { "a", 3 }, { "b", 100 }, { "c", 0 }, { "d", 1 }, { "e", 0 }, { "f", 1 }, { "g", 0 }, { "h", 10 }, { "i", 2 }, { "j", 1 } };
			var map = ItemMap("StackHealExParams", heal);

			CharaItemCommon item = CharaItemCommon.FromObject(map);

			Assert.Equal(-1L, item.param0);
			var ex = Assert.IsType<StackHealExParams>(item.exparams);
			Assert.Equal(100, ex.healvaluefix);
			Assert.Equal(10, ex.carryable);
			// xUnit compares the two dictionaries entry by entry, so any value written back with
			// another width or type fails here.
			Assert.Equal(map, item.ToObject());
		}

		[Fact]
		public void ExparamsClassIsChosenByTheNameBesideIt()
		{
			// The same five values are read by three classes to show each class's field order.
			var ex = new Dictionary<string, object> { { "a", 7 }, { "b", 8 }, { "c", 9 }, { "d", 10 }, { "e", 11 } };

			// The common class reads only the first three values.
			var common = Assert.IsType<StackCommonExParams>(CharaItemCommon.FromObject(ItemMap("StackCommonExParams", ex)).exparams);
			Assert.Equal(new[] { 7, 8, 9 }, new[] { common.carryable, common.despcategory, common.usable });
			// Own fields come first and the shared three follow them.
			var pb = Assert.IsType<StackMagPBExParams>(CharaItemCommon.FromObject(ItemMap("StackMagPBExParams", ex)).exparams);
			Assert.Equal(new[] { 7, 8, 9, 10, 11 }, new[] { pb.pbtype, pb.pbindex, pb.carryable, pb.despcategory, pb.usable });
			var costume = Assert.IsType<CostumeExParams>(CharaItemCommon.FromObject(ItemMap("CostumeExParams", ex)).exparams);
			Assert.Equal(new[] { 7, 8, 9, 10, 11 }, new[] { costume.resourceassign, costume.colorpx, costume.colorpy, costume.colorsaturation, costume.effectid });

			// An unknown class name gives null exparams rather than an exception.
			Assert.Null(CharaItemCommon.FromObject(ItemMap("NoSuchExParams", ex)).exparams);
			// Without an exparams map, no "ag" key is written back.
			Assert.False(CharaItemCommon.FromObject(ItemMap(null, null)).ToObject().ContainsKey("ag"));
			var nameless = ItemMap("PartsExParams", ex);
			nameless.Remove("ag0");
			// With "ag" present but its name missing, reading throws KeyNotFoundException.
			Assert.Throws<KeyNotFoundException>(() => CharaItemCommon.FromObject(nameless));
		}

		[Fact]
		public void QuickMenuAlertsPackIntoOneBitEach()
		{
			var menu = new QuickMenuInfo();
			// The eight booleans fill bits 0 to 7 in order: true at 0, 2, 4 and 7 gives 1 + 4 + 16
			// + 128 = 0x95.
			menu.Setup(true, false, true, false, true, false, false, true, 1, 2, 3);

			Assert.Equal(0x95u, menu.attentionFlag);
			Assert.True(menu.isAttentionWeponoidQuest && menu.isAttentionChipLabo && menu.isAttentionTowerQuestNow && menu.isAttentionGachaTicket);
			Assert.False(menu.isAttentionLeisure || menu.isAttentionAcceptBox || menu.isAttentionDailyOrder || menu.isAttentionUrgentQuest);

			// A new Setup clears the bits of the earlier state.
			menu.Setup(false, true, false, false, false, false, true, false, 0, 0, 0);
			// Only the second and seventh flags are true: 2 + 64 = 0x42.
			Assert.Equal(0x42u, menu.attentionFlag);
			// The urgent quest alert survives writing to a map and reading back.
			Assert.True(QuickMenuInfo.FromObject(menu.ToObject()).isAttentionUrgentQuest);
		}

		/// <summary>
		/// Each quest's stage is "area-quest", so the asserts can tell which quest was picked.
		/// </summary>
		private static AreaSummary Area(AreaCategory category, int areaNo, params uint[] questNos)
		{
			return new AreaSummary
			{
				category = category, areaNo = areaNo,
				questList = questNos.Select(n => new QuestSummary { questNo = n, stage = areaNo + "-" + n }).ToList(),
			};
		}

		[Fact]
		public void LatestQuestOfACategoryIsTheHighestQuestOfItsHighestArea()
		{
			var counter = new QuestCounterInfo
			{
				areaList = new List<AreaSummary>
				{
					Area(AreaCategory.Arks, 2, 5, 9, 9),
					Area(AreaCategory.Arks, 4, 1),
					Area(AreaCategory.Story, 8, 3),
					Area(AreaCategory.Arks, 4, 2, 7, 3),
					Area(AreaCategory.Arks, 6),
				},
			};

			// Area 6 has no quests; of the two areas 4 the later wins, and there quest 7.
			Assert.Equal("4-7", counter.getLastQuestOrNull(AreaCategory.Arks).stage);
			// No Raid area gives null, and so does a counter with no area list.
			Assert.Null(counter.getLastQuestOrNull(AreaCategory.Raid));
			Assert.Null(new QuestCounterInfo().getLastQuestOrNull(AreaCategory.Arks));
		}

		[Fact]
		public void CostumeNoneDependsOnSex()
		{
			// Main parts 20000 count as no costume only for a male; for a female, 30000 does.
			var male = new CharaBasicInfo { sextype = SexType.Male, selecttype_mainparts = 20000 };
			var female = new CharaBasicInfo { sextype = SexType.Female, selecttype_mainparts = 20000 };

			Assert.True(male.IsCostumeNone());
			Assert.False(female.IsCostumeNone());
			female.selecttype_mainparts = 30000;
			Assert.True(female.IsCostumeNone());
		}
	}
}
