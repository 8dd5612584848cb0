/*
 * Holds a purchased item's item number, master number, two generic long parameters and a string,
 * converted to and from keys "a" through "e".
 */
namespace Talreria.Common.O.Item
{
	public class PurchaseItem
	{
		public long itemno;
		public long masterno;
		public long param0;
		public long param1;
		public string chipalreadyhave;
		public PurchaseItem()
		{
		}
		public static PurchaseItem FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			PurchaseItem result = new PurchaseItem();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.itemno = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.masterno = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// param0 and param1 are plain longs with no further decoding here.
				result.param0 = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.param1 = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "e";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// This is a direct cast, so the value under "e" must be a string; anything else
				// throws InvalidCastException.
				result.chipalreadyhave = (string)pack[key];
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", itemno);
			dict.Add("b", masterno);
			dict.Add("c", param0);
			dict.Add("d", param1);
			// Written even when null. FromObject's null check then leaves chipalreadyhave null, so
			// null survives the round trip.
			dict.Add("e", chipalreadyhave);
			return dict;
		}
	}
}
