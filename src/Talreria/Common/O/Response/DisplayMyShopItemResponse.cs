/*
 * Converts a my-shop display response to and from a dictionary. It holds coin and ticket counts,
 * each with a byte update flag, and one item whose concrete class varies. The item is written
 * under "e" together with its class name under "e0", and FromObject uses that name to pick which
 * FromObject builds the item.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class DisplayMyShopItemResponse : Response 
	{
		public byte updateCoin;
		public uint coin;
		public byte updateMyShopTicket;
		public uint MyShopTicket;
		public Talreria.Common.O.Item.CharaItemCommon charaItem;
		public DisplayMyShopItemResponse() 
		{
		}

		public static DisplayMyShopItemResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new DisplayMyShopItemResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateCoin = MsgPack.TypeConv.toByte( pack[key] ) ;
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.coin = MsgPack.TypeConv.toUInt( pack[key] ) ;
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.updateMyShopTicket = MsgPack.TypeConv.toByte( pack[key] ) ;
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.MyShopTicket = MsgPack.TypeConv.toUInt( pack[key] ) ;
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Reading "e" requires "e0" in the pack, since "e0" is fetched by indexer without
				// a ContainsKey check.
				var subkey = (string)pack["e0"];
				// Only the names CharaItemCommon, QuestResultItem and RewardItem are handled; any
				// other name, for example "Foo", matches no case and leaves charaItem null.
				switch ( subkey ) { 
				case "CharaItemCommon":
					retval.charaItem = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
					break;
				case "QuestResultItem":
					retval.charaItem = Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
					break;
				case "RewardItem":
					retval.charaItem = Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as IDictionary<string, object>);
					break;
				}
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.updateCoin );
			retval.Add("b", this.coin );
			retval.Add("c", this.updateMyShopTicket );
			retval.Add("d", this.MyShopTicket );
			if (null != this.charaItem) {
				retval.Add("e", this.charaItem.ToObject());
			}
			if (null != this.charaItem) {
				// GetType().Name gives the runtime class name, which is what the switch in
				// FromObject compares against.
				retval.Add("e0", this.charaItem.GetType().Name );
			}
			return retval;
		}
	}


}
