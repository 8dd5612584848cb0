/*
 * Checks Response.ResponseFromObject, which picks a reply class from the call name, reads the
 * "head" header and the fields, and checks that ToObject writes the map back. Some replies are
 * written, passed through Wire to look as they would after packing, and read again; another goes
 * through XML inside a Result. Further cases pin down which names give a reply, which give the
 * base Response, and how missing headers or type names fail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Talreria.Common.O;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Response;
using Xunit;

namespace Game.Tests
{
	public class ServerReplyTests
	{
		/// <summary>
		/// Result code, token and a sync byte; the byte 1 is asserted as InPossibleToSync.
		/// </summary>
		private static Dictionary<string, object> Head(string token)
		{
			return new Dictionary<string, object> { { "a", "000" }, { "b", token }, { "c", "" }, { "d", (byte)1 } };
		}

		// What a pack and unpack make of a written map: string-keyed maps, and lists as object[].
		private static object Wire(object value)
		{
			// Turns nested maps and lists into string-keyed dictionaries and object arrays;
			// strings are enumerable, so they are left as they are.
			var map = value as IDictionary<string, object>;
			if (map != null) return map.ToDictionary(p => p.Key, p => Wire(p.Value));
			if (value is IEnumerable && !(value is string)) return ((IEnumerable)value).Cast<object>().Select(Wire).ToArray();
			return value;
		}

		[Fact]
		public void DoGachaReplyIsReadWithItsHeaderAndItems()
		{
			var item = new CharaItemCommon { itemno = 77, masterno = 0x0003000200010005L, name = "Restorative" };
			var pack = new Dictionary<string, object>
			{
				{ "head", Head("tk1") }, { "a", (byte)3 }, { "b", new object[] { item.ToObject() } }, { "q", true },
			};

			// The name carries an "Async" suffix and still gives a DoGachaResponse.
			var reply = Assert.IsType<DoGachaResponse>(Response.ResponseFromObject("DoGachaAsync", pack));

			Assert.Equal("000", reply.Header.ResultCode);
			Assert.Equal("tk1", reply.Header.Token);
			Assert.Equal(OxySyncMode.InPossibleToSync, reply.Header.oxySyncMode_);
			Assert.Equal(3, reply.gachaBonus);
			Assert.Equal("Restorative", Assert.Single(reply.gachaItemList).name);
			Assert.True(reply.IsInitGacha);
			// The reply has no over-stack key, so that list stays null.
			Assert.Null(reply.gachaItemOverStackList);
		}

		[Fact]
		public void LobbyReplyWithNestedModelsWritesTheMapItWasReadFrom()
		{
			var pack = new Dictionary<string, object>
			{
				{ "head", Head("tk2") }, { "a", "info" },
				{ "b", new object[] { new Dictionary<string, object> { { "a", "img.png" }, { "b", "to" }, { "c", (byte)2 } } } },
				{ "m", new object[] { new Dictionary<string, object> { { "a", 5 }, { "b", "t" }, { "c", (byte)1 },
					{ "d", new object[] { new Dictionary<string, object> { { "a", "body" }, { "b", "img" }, { "c", "url" } } } } } } },
				{ "r", 5000000000UL }, { "v", new object[] { new Dictionary<string, object> { { "a", "gacha" } } } },
				{ "z", new object[] { 1, 2, 3 } }, { "ap", new Dictionary<string, object> { { "a", 9L }, { "b", 2 }, { "c", 4 } } },
				{ "au", (int)TowerEventStatus.OnRankingEvent }, { "av", new DateTime(2000, 1, 1).Ticks }, { "ax", 7 },
			};

			var reply = Assert.IsType<GetLobbyInfoResponse>(Response.ResponseFromObject("GetLobbyInfo", pack));

			Assert.Equal((byte)2, Assert.Single(reply.bunners).sceneType);
			Assert.Equal("url", Assert.Single(Assert.Single(reply.pops).pages).url);
			// 5000000000 is beyond the uint range, so the full ulong must come through.
			Assert.Equal(5000000000UL, reply.loginMeseta);
			Assert.Equal("gacha", Assert.Single(reply.tutorialStatus).category);
			Assert.Equal(new List<int> { 1, 2, 3 }, reply.loginBonusListRappyMedal);
			Assert.Equal(9L, reply.leisureInfo.coin);
			Assert.Equal(TowerEventStatus.OnRankingEvent, reply.towerEventStatus);
			// The ticks under "av" are read back as the same DateTime.
			Assert.Equal(new DateTime(2000, 1, 1), reply.towerRankingBonusStartDate);
			Assert.Equal(7, reply.towerId);

			// The reply is written, made wire-like and read again, and both writings must match.
			var again = (GetLobbyInfoResponse)Response.ResponseFromObject("GetLobbyInfoAsync", (IDictionary<string, object>)Wire(reply.ToObject()));
			Assert.Equal(reply.ToObject(), again.ToObject());
			// The nested "ap" model is written with its class name under "ap0".
			Assert.Equal("LeisureInfo", again.ToObject()["ap0"]);
		}

		[Fact]
		public void PolymorphicItemListIsReadBackFromItsOwnMap()
		{
			var reply = new GetRecycleShopItemListResponse
			{
				Header = ResponseHeader.getNormalResponse("tk3", OxySyncMode.PossibleToSync),
				recycleShopItem = new List<RecycleShopItem>
				{
					new RecycleShopItem { productID = 1, item = new RewardItem { name = "reward" } },
					new RecycleShopItem { productID = 2, item = new CharaItemCommon { name = "plain" } },
				},
			};
			// The item list holds a RewardItem and a plain CharaItemCommon, so each written item
			// carries its own class name.
			var map = (IDictionary<string, object>)Wire(reply.ToObject());

			var read = Assert.IsType<GetRecycleShopItemListResponse>(Response.ResponseFromObject("GetRecycleShopItemList", map));

			Assert.IsType<RewardItem>(read.recycleShopItem[0].item);
			Assert.IsType<CharaItemCommon>(read.recycleShopItem[1].item);
			// The map read from must equal the map written back.
			Assert.Equal(map, read.ToObject());
		}

		[Fact]
		public void ReplyWrittenToXmlIsReadBackThroughResult()
		{
			var reply = new DoGachaResponse
			{
				Header = ResponseHeader.getNormalResponse("tk4", OxySyncMode.PossibleToSync),
				gachaItemList = new List<CharaItemCommon> { new RewardItem { name = "reward", masterno = 7 } },
			};

			// Sereialize and Deserialize are used as named; the reply goes inside a Result.
			string xml = new Result { succeeded = true, response = reply }.Sereialize();
			var back = (Result)Result.Deserialize(xml, typeof(Result));

			Assert.True(back.succeeded);
			var read = Assert.IsType<DoGachaResponse>(back.response);
			Assert.Equal("tk4", read.Header.Token);
			Assert.IsType<RewardItem>(read.gachaItemList[0]);
			// The item read back must be a RewardItem again, and both replies must write the same
			// map.
			Assert.Equal(reply.ToObject(), read.ToObject());
		}

		[Fact]
		public void OnlyExactKnownNamesGiveAReply()
		{
			var pack = new Dictionary<string, object> { { "head", Head("tk5") } };

			// Matching is exact: unknown, null and lowercase names give null.
			Assert.Null(Response.ResponseFromObject("NoSuchCall", pack));
			Assert.Null(Response.ResponseFromObject(null, pack));
			Assert.Null(Response.ResponseFromObject("dogacha", pack));
			// Without ".php" this name gives null, but with it the name gives a
			// GetServiceStateResponse.
			Assert.Null(Response.ResponseFromObject("GetServiceState", pack));
			Assert.IsType<GetServiceStateResponse>(Response.ResponseFromObject("GetServiceState.php", pack));
			// Names without a reply type of their own give the header-only base.
			Assert.Equal(typeof(Response), Response.ResponseFromObject("_DebugResetUser", pack).GetType());
			Assert.IsType<CheckMainUrgencyQuestMailResponse>(Response.ResponseFromObject("CheckMainUrgencyQuestMail", pack));
			// A base reply still reads the header token.
			Assert.Equal("tk5", Response.ResponseFromObject("ChangeEquip", pack).Header.Token);
		}

		[Fact]
		public void MissingHeaderAndMissingTypeNameFailAsTheReadersSay()
		{
			// Without "head" the reply is built with a null Header, and writing it then throws.
			var headless = Response.ResponseFromObject("GetAchievementReward", new Dictionary<string, object>());
			Assert.Null(headless.Header);
			Assert.Throws<NullReferenceException>(() => headless.ToObject());

			// The item entry lacks its type-name key, so reading the list throws
			// KeyNotFoundException.
			var nameless = new Dictionary<string, object>
			{
				{ "a", new object[] { new Dictionary<string, object> { { "a", 1 }, { "b", new CharaItemCommon().ToObject() } } } },
			};
			Assert.Throws<KeyNotFoundException>(() => Response.ResponseFromObject("GetRecycleShopItemList", nameless));
			// A list key holding no list fails on its count.
			Assert.Throws<NullReferenceException>(() => Response.ResponseFromObject("GetLobbyInfo", new Dictionary<string, object> { { "b", "x" } }));
		}
	}
}
