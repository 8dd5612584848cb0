/*
 * Holds a login bonus master number, two give counts and a list of int ids, converted to and from
 * a single-letter-keyed dictionary. The list is the only field that needs per-element work when
 * read.
 */
using System.Collections.Generic;
namespace Talreria.Common.O.Item
{
	public class LoginBonusItemParams
	{
		public long masterNo;
		public int giveNum;
		public int completeGiveNum;
		public global::System.Collections.Generic.List<int> dorbetorIdLoginBonusTicket;
		public LoginBonusItemParams()
		{
		}
		public static LoginBonusItemParams FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			LoginBonusItemParams result = new LoginBonusItemParams();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.masterNo = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.giveNum = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.completeGiveNum = global::MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// Each element is converted with TypeConv.toInt into a new list, so the result
				// does not share the source list.
				IList<object> list = pack[key] as IList<object>;
				result.dorbetorIdLoginBonusTicket = new global::System.Collections.Generic.List<int>();
				for(int i = 0; i < list.Count; i++)
				{
					result.dorbetorIdLoginBonusTicket.Add(global::MsgPack.TypeConv.toInt(list[i]));
				}
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", masterNo);
			dict.Add("b", giveNum);
			dict.Add("c", completeGiveNum);
			// The list object itself goes into the dictionary, not a copy. A null list is stored
			// as null, and later changes to the list also show through this dictionary.
			dict.Add("d", dorbetorIdLoginBonusTicket);
			return dict;
		}
	}
}
