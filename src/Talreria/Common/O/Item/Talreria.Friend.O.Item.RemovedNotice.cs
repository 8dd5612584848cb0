/*
 * Holds an item number with two short counts, converted to and from keys "a", "b" and "c". Absent
 * or null keys keep the constructor's zeros.
 */
namespace Talreria.Common.O.Item
{
	public class RemovedNotice
	{
		public long itemNo;
		public short updNum;
		public short rmvNum;
		public RemovedNotice()
		{
			// These assignments only restate the default zero values, so FromObject starts from
			// the same state with or without them.
			itemNo  = (long)0;
			updNum  = (short)0;
			rmvNum  = (short)0;
		}
		public static RemovedNotice FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			RemovedNotice result = new RemovedNotice();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.itemNo = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// The counts are shorts and are read through TypeConv.toShort.
				result.updNum = global::MsgPack.TypeConv.toShort(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.rmvNum = global::MsgPack.TypeConv.toShort(pack[key]);
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", itemNo);
			dict.Add("b", updNum);
			dict.Add("c", rmvNum);
			return dict;
		}
	}
}
