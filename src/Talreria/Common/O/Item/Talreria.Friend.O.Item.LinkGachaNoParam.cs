/*
 * Holds a linked gacha number, a long id and an unsigned count, converted to and from keys "a",
 * "b" and "c". Missing or null keys leave zeros, and ToObject always writes all three entries.
 */
namespace Talreria.Common.O.Item
{
	public class LinkGachaNoParam
	{
		public int linkGachaNo;
		public long id;
		public uint num;
		public LinkGachaNoParam()
		{
		}
		public static LinkGachaNoParam FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			LinkGachaNoParam result = new LinkGachaNoParam();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.linkGachaNo = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.id = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// num is unsigned and is read through TypeConv.toUInt; ToObject boxes it as a
				// uint, so the round trip keeps the type.
				result.num = global::MsgPack.TypeConv.toUInt(pack[key]);
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", linkGachaNo);
			dict.Add("b", id);
			dict.Add("c", num);
			return dict;
		}
	}
}
