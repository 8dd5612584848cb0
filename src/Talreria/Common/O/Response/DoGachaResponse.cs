/*
 * Maps a gacha draw response to and from a dictionary keyed by the letters "a" to "z", plus "head"
 * for the inherited Header. FromObject reads four lists of CharaItemCommon, a nested
 * DailyOrderState, booleans and a run of byte/int pairs (keys "e" to "p", each UpdateEnable byte
 * followed by its Update int), skipping any key that is missing or null. ToObject writes every key
 * back in the same order, except that "z" and "z0" appear only when dailyOrderState is set. Both
 * methods must use the same letter table, because the meaning of a value depends only on its key.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class DoGachaResponse : Response
	{
		public int gachaBonus;
		public List<Talreria.Common.O.Item.CharaItemCommon> gachaItemList;
		public List<Talreria.Common.O.Item.CharaItemCommon> gachaItemOverStackList;
		public byte acceptBox;
		public byte UpdateEnableACPoint;
		public int UpdateACPoint;
		public byte UpdateEnableFUNPoint;
		public int UpdateFUNPoint;
		public byte UpdateEnablePhotonGem;
		public int UpdatePhotonGem;
		public byte UpdateEnableNormalTicket;
		public int UpdateNormalTicket;
		public byte UpdateEnableGoldTicket;
		public int UpdateGoldTicket;
		public byte UpdateEnableEsTicket;
		public int UpdateEsTicket;
		public bool IsInitGacha;
		public int linkGachaNo;
		public List<Talreria.Common.O.Item.CharaItemCommon> bonusItem;
		public int gachaCount;
		public bool isWeaponoidNewStory;
		public int sendBonusItemAcceptBoxNum;
		public List<Talreria.Common.O.Item.CharaItemCommon> spBonusItem;
		public int spGachaTicket;
		public bool UpdateSpGachaTicket;
		public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;
		
		public DoGachaResponse()
		{
		}
		
		public static DoGachaResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new DoGachaResponse ();
			// A null map returns a fresh instance with all numbers 0, all booleans false and all
			// lists null.
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// TypeConv narrows the boxed value to int whatever numeric type the map holds, so
				// "a" may arrive as any integer width that fits.
				result.gachaBonus = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// The same list pattern is repeated for "b", "c", "s" and "w": each element is
				// handed to CharaItemCommon.FromObject as a map, in order, and a present but empty
				// list gives an empty field.
				var cast = pack [key] as IList<object>;
				result.gachaItemList = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.gachaItemList.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				result.gachaItemOverStackList = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.gachaItemOverStackList.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "d";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.acceptBox = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "e";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableACPoint = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "f";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateACPoint = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "g";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableFUNPoint = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "h";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateFUNPoint = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "i";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnablePhotonGem = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "j";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdatePhotonGem = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "k";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableNormalTicket = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "l";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateNormalTicket = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "m";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableGoldTicket = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "n";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateGoldTicket = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "o";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEnableEsTicket = MsgPack.TypeConv.toByte (pack [key]);
			}
			key = "p";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateEsTicket = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "q";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// Keys "q", "u" and "y" are unboxed directly, so they must hold a boxed bool and
				// not 0 or 1.
				result.IsInitGacha = (bool)pack [key];
			}
			key = "r";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.linkGachaNo = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "s";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				result.bonusItem = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.bonusItem.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "t";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.gachaCount = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "u";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.isWeaponoidNewStory = (bool)pack [key];
			}
			key = "v";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.sendBonusItemAcceptBoxNum = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "w";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				var cast = pack [key] as IList<object>;
				result.spBonusItem = new List<Talreria.Common.O.Item.CharaItemCommon> ();
				for (int i = 0; i < cast.Count; i++) {
					result.spBonusItem.Add (Item.CharaItemCommon.FromObject (cast[i] as IDictionary<string, object>));
				}
			}
			key = "x";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.spGachaTicket = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "y";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.UpdateSpGachaTicket = (bool)pack [key];
			}
			key = "z";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// Any "z0" entry that ToObject writes beside "z" is not read here; the nested type
				// is always DailyOrderState.
				result.dailyOrderState = DailyOrder.DailyOrderState.FromObject (pack[key] as IDictionary<string, object>);
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			// Header is called without a null check, so it must be set before serializing.
			pack.Add("head", Header.ToObject());
			pack.Add("a",gachaBonus);
			var pack_list = new List<IDictionary<string, object>>();
			if( gachaItemList != null) {
				foreach( var p in gachaItemList) {
					pack_list.Add(p.ToObject());
				}
			}
			// Each list key is always written, as an empty list when its field is null; for
			// example a null bonusItem becomes an empty "s" and comes back from FromObject as an
			// empty list, not null.
			pack.Add("b",pack_list);
			var pack_list2 = new List<IDictionary<string, object>>();
			if( gachaItemOverStackList != null) {
				foreach( var p in gachaItemOverStackList) {
					pack_list2.Add(p.ToObject());
				}
			}
			pack.Add("c",pack_list2);
			pack.Add("d",acceptBox);
			pack.Add("e",UpdateEnableACPoint);
			pack.Add("f",UpdateACPoint);
			pack.Add("g",UpdateEnableFUNPoint);
			pack.Add("h",UpdateFUNPoint);
			pack.Add("i",UpdateEnablePhotonGem);
			pack.Add("j",UpdatePhotonGem);
			pack.Add("k",UpdateEnableNormalTicket);
			pack.Add("l",UpdateNormalTicket);
			pack.Add("m",UpdateEnableGoldTicket);
			pack.Add("n",UpdateGoldTicket);
			pack.Add("o",UpdateEnableEsTicket);
			pack.Add("p",UpdateEsTicket);
			pack.Add("q",IsInitGacha);
			pack.Add("r",linkGachaNo);
			var pack_list3 = new List<IDictionary<string, object>>();
			if( bonusItem != null) {
				foreach( var p in bonusItem) {
					pack_list3.Add(p.ToObject());
				}
			}
			pack.Add("s",pack_list3);
			pack.Add("t",gachaCount);
			pack.Add("u",isWeaponoidNewStory);
			pack.Add("v",sendBonusItemAcceptBoxNum);
			var pack_list4 = new List<IDictionary<string, object>>();
			if( spBonusItem != null) {
				foreach( var p in spBonusItem) {
					pack_list4.Add(p.ToObject());
				}
			}
			pack.Add("w",pack_list4);
			pack.Add("x",spGachaTicket);
			pack.Add("y",UpdateSpGachaTicket);
			// The nested state and its runtime type name ("z0") are added only together and only
			// when the field is set, so a null state leaves no "z" key and deserializes back to
			// null.
			if(dailyOrderState != null) pack.Add("z",dailyOrderState.ToObject());
			if(dailyOrderState != null) pack.Add("z0",dailyOrderState.GetType().Name);
			return pack;
		}
	}
}
