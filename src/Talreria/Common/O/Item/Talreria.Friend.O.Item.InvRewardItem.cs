/*
 * Holds a reward term id, start and end dates and a list of reward entries, and converts them to
 * and from a single-letter-keyed dictionary. Dates travel as DateTime.Ticks longs, and the entries
 * travel as a list of dictionaries, each handled by RewardItemCommon's own FromObject and
 * ToObject.
 */
using System;
using System.Collections.Generic;
using Talreria.Common.O.Item;
namespace Talreria.Common.O.Item
{
	public class InvRewardItem
	{
		public long termId;
		public global::System.DateTime startDate;
		public global::System.DateTime endDate;
		public global::System.Collections.Generic.List<global::Talreria.Common.O.Item.RewardItemCommon> rewardItem;
		public InvRewardItem()
		{
		}
		public static InvRewardItem FromObject(global::System.Collections.Generic.IDictionary<string, object> pack)
		{
			InvRewardItem result = new InvRewardItem();
			if((object)pack == null)
			{
				return result;
			}
			string key = "a";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.termId = global::MsgPack.TypeConv.toLong(pack[key]);
			}
			key = "b";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// new DateTime(ticks) gives a Kind of Unspecified, so a UTC or local marker set
				// before ToObject is not restored. An absent key leaves DateTime.MinValue, which
				// has 0 ticks.
				result.startDate = new global::System.DateTime(global::MsgPack.TypeConv.toLong(pack[key]));
			}
			key = "c";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				result.endDate = new global::System.DateTime(global::MsgPack.TypeConv.toLong(pack[key]));
			}
			key = "d";
			if(pack.ContainsKey(key) && pack[key] != null)
			{
				// The value must be a list of objects. Each element is passed to
				// RewardItemCommon.FromObject as a dictionary, and an element that is not one
				// becomes an all-default RewardItemCommon.
				IList<object> list = pack[key] as IList<object>;
				result.rewardItem = new global::System.Collections.Generic.List<global::Talreria.Common.O.Item.RewardItemCommon>();
				for(int i = 0; i < list.Count; i++)
				{
					result.rewardItem.Add(global::Talreria.Common.O.Item.RewardItemCommon.FromObject(list[i] as global::System.Collections.Generic.IDictionary<string, object>));
				}
			}
			return result;
		}
		public virtual global::System.Collections.Generic.IDictionary<string, object> ToObject()
		{
			global::System.Collections.Generic.IDictionary<string, object> dict = new global::System.Collections.Generic.Dictionary<string, object>();
			dict.Add("a", termId);
			dict.Add("b", startDate.Ticks);
			dict.Add("c", endDate.Ticks);
			global::System.Collections.Generic.List<global::System.Collections.Generic.IDictionary<string, object>> rewardItemList = new global::System.Collections.Generic.List<global::System.Collections.Generic.IDictionary<string, object>>();
			// A null rewardItem is written as an empty list, so it reads back as an empty list
			// rather than null.
			if((object)rewardItem != null)
			{
				foreach(RewardItemCommon item in rewardItem)
				{
					rewardItemList.Add(item.ToObject());
				}
			}
			dict.Add("d", rewardItemList);
			return dict;
		}
	}
}
