/*
 * Wraps the daily achievement list under key a and hands each element to AchievementItem's
 * conversion in both directions.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Response {
public class DailyAchievementItem {
	// daily枠のアチーブメント
	public List<AchievementItem> daily;
	
	// コンストラクタ
	public DailyAchievementItem( ) { }
	
	public static DailyAchievementItem FromObject(IDictionary<string,object> pack) {
		var ret = new DailyAchievementItem();
		if(pack == null) return ret;

		var key = "a";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The value must be an IList<object>. Elements that are not dictionaries become
			// default AchievementItem instances, because AchievementItem.FromObject returns one
			// for null.
			var list = pack[key] as IList<object>;
			ret.daily = new List<AchievementItem>();
			for(var i=0; i< list.Count; i++){
				ret.daily.Add( AchievementItem.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		
		return ret;
	} // FromObject()

	public virtual IDictionary<string,object> ToObject() {
		IDictionary<string,object> pack = new Dictionary<string,object>();
		
		// A null daily list is written as an empty list, so after a round trip daily is empty
		// rather than null.
		var tmpCList = new List<IDictionary<string,object>>();
		if(daily != null){
			foreach(var item in daily){
				tmpCList.Add(item.ToObject());
			}
		}
		
		pack.Add("a", tmpCList);

		return pack;
	} // ToObject()
	
} // class DailyAchievementItem
} // namespace Talreria.Common.O.Response
