/*
 * Carries a header plus a list of item entries, converting both to and from a dictionary; each
 * entry is built or flattened by CharaItemCommon's own FromObject and ToObject.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// Reply to receiving achievement rewards: the reward items under "a".
	/// </summary>
	public class GetAchievementRewardResponse : Response
	{
		public List<Talreria.Common.O.Item.CharaItemCommon> rewardItems;

		public GetAchievementRewardResponse()
		{
		}

		public static GetAchievementRewardResponse FromObject( IDictionary<string, object> pack )
		{
			var retval = new GetAchievementRewardResponse();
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
				// If "a" holds something other than IList<object>, the as cast gives null and
				// list.Count throws NullReferenceException.
				IList<object> list = pack[key] as IList<object>;
				retval.rewardItems = new List<Talreria.Common.O.Item.CharaItemCommon>();
				for (int i = 0; i < list.Count; i++)
				{
					// Elements that are not dictionaries reach CharaItemCommon.FromObject as null.
					retval.rewardItems.Add(Item.CharaItemCommon.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			var list = new List<IDictionary<string, object>>();
			// A null rewardItems still writes an empty list, so reading the result back yields an
			// empty list, not null.
			if (rewardItems != null)
			{
				foreach (var item in rewardItems)
				{
					list.Add(item.ToObject());
				}
			}
			retval.Add("a", list);
			return retval;
		}
	}
}
