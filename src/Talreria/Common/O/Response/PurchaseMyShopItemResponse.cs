/*
 * Carries a my-shop purchase result to and from a string-keyed dictionary for MsgPack. FromObject
 * fills each field whose key is present and non-null and leaves the rest at their defaults.
 * ToObject writes them back under the same letters. The item under a is tagged with its runtime
 * class name under a0, and FromObject reads that tag to choose among CharaItemCommon,
 * QuestResultItem and RewardItem.
 */
using System.Collections.Generic;
using Talreria.Common.O.Item;
using MsgPack;
using Talreria;

namespace Talreria.Common.O.Response
{
	public class PurchaseMyShopItemResponse : Response
	{
		/// <summary>
		/// Can hold a subclass instance after parsing, because the switch below assigns
		/// QuestResultItem and RewardItem here.
		/// </summary>
		public CharaItemCommon charaItem;  // A Optional
		public byte updateCoin;  // B Optional
		public uint coin;  // C Optional
		public byte updateMyShopTicket;  // D Optional
		public uint myShopTicket;  // E Optional
		public long meseta;  // F Optional
		public long updateStarTicketMasterNo;  // G Optional
		public uint starTicket;  // H Optional

		public PurchaseMyShopItemResponse()
		{
		}

		/// <summary>
		/// Hides Response.FromObject. A null pack gives a default instance.
		/// </summary>
		new public static PurchaseMyShopItemResponse FromObject(IDictionary<string, object> pack)
		{
			var data = new PurchaseMyShopItemResponse();
			if (pack == null) return data;

			var HeaderKey = "head";
			if (pack.ContainsKey(HeaderKey) && pack[HeaderKey] != null) data.Header = ResponseHeader.FromObject(pack[HeaderKey] as IDictionary<string, object>);

			var charaItemKey = "a";
			if (pack.ContainsKey(charaItemKey) && pack[charaItemKey] != null) 
			{
				// The tag is read only when a is present. A tag that names no case leaves
				// charaItem null.
				var itemType = (string)pack["a0"];
				switch (itemType)
				{
					case "CharaItemCommon":
						data.charaItem = CharaItemCommon.FromObject(pack[charaItemKey] as IDictionary<string, object>);
						break;
					case "QuestResultItem":
						data.charaItem = Quest.QuestResultItem.FromObject(pack[charaItemKey] as IDictionary<string, object>);
						break;
					case "RewardItem":
						data.charaItem = Quest.RewardItem.FromObject(pack[charaItemKey] as IDictionary<string, object>);
						break;
				}
			}

			var updateCoinKey = "b";
			if (pack.ContainsKey(updateCoinKey) && pack[updateCoinKey] != null) data.updateCoin = TypeConv.toByte(pack[updateCoinKey]);

			var coinKey = "c";
			// coin, myShopTicket and starTicket go through toUInt, while meseta and
			// updateStarTicketMasterNo go through toLong, matching the field types.
			if (pack.ContainsKey(coinKey) && pack[coinKey] != null) data.coin = TypeConv.toUInt(pack[coinKey]);

			var updateMyShopTicketKey = "d";
			if (pack.ContainsKey(updateMyShopTicketKey) && pack[updateMyShopTicketKey] != null) data.updateMyShopTicket = TypeConv.toByte(pack[updateMyShopTicketKey]);

			var myShopTicketKey = "e";
			if (pack.ContainsKey(myShopTicketKey) && pack[myShopTicketKey] != null) data.myShopTicket = TypeConv.toUInt(pack[myShopTicketKey]);

			var mesetaKey = "f";
			if (pack.ContainsKey(mesetaKey) && pack[mesetaKey] != null) data.meseta = TypeConv.toLong(pack[mesetaKey]);

			var updateStarTicketMasterNoKey = "g";
			if (pack.ContainsKey(updateStarTicketMasterNoKey) && pack[updateStarTicketMasterNoKey] != null) data.updateStarTicketMasterNo = TypeConv.toLong(pack[updateStarTicketMasterNoKey]);

			var starTicketKey = "h";
			if (pack.ContainsKey(starTicketKey) && pack[starTicketKey] != null) data.starTicket = TypeConv.toUInt(pack[starTicketKey]);

			return data;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("head", this.Header.ToObject());

			// The a and a0 pair is written only when charaItem is set, so a null item stays null
			// through a round trip. The tag holds GetType().Name, the bare class name that the
			// switch compares.
			if(charaItem != null) pack.Add("a", this.charaItem.ToObject());
			if(charaItem != null) pack.Add("a0", this.charaItem.GetType().Name);
			pack.Add("b", this.updateCoin);
			pack.Add("c", this.coin);
			pack.Add("d", this.updateMyShopTicket);
			pack.Add("e", this.myShopTicket);
			pack.Add("f", this.meseta);
			pack.Add("g", this.updateStarTicketMasterNo);
			pack.Add("h", this.starTicket);

			return pack;
		}

	}
}
