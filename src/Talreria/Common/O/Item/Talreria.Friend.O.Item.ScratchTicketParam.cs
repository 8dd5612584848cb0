/*
 * Holds a linked gacha number with two unsigned counts, converted to and from keys "a", "b" and
 * "c". The layout matches LinkGachaNoParam, except that "b" and "c" are both uint counts and there
 * is no id.
 */
namespace Talreria.Common.O.Item
{
	public class ScratchTicketParam
	{
		public int linkGachaNo;
		public uint num;
		public uint addNum;
		public ScratchTicketParam()
		{
		}
		public static ScratchTicketParam FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			ScratchTicketParam result = new ScratchTicketParam();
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
				// num and addNum are read through TypeConv.toUInt and written back boxed as uint.
				result.num = global::MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.addNum = global::MsgPack.TypeConv.toUInt(pack[key]);
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", linkGachaNo);
			dict.Add("b", num);
			dict.Add("c", addNum);
			return dict;
		}
	}
}
