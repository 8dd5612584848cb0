/*
 * Holds one achievement's progress, active period and reward, and converts it to and from a
 * dictionary keyed by single letters a to m. FromObject fills a field only when its key is present
 * and non-null, so absent entries keep the field defaults. ToObject writes every scalar key on
 * each call. The reward is polymorphic: ToObject records the reward's runtime class name under j0
 * beside j, and FromObject switches on that name to choose which factory builds it.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;

namespace Talreria.Common.O.Response {
public class AchievementItem {
	// アチーブメントのID
	public int achievementNo;
	// アチーブメントのユニオンID
	public int unionNo;
	// 再度評価するタイミング
	public int cycleType;
	// 集計種別
	public int summaryType;
	// アチーブ対象カテゴリID
	public int category;
	// 目標
	public long targetValue;
	// 現在値
	public long currentValue;
	// 開始時刻
	public System.DateTime startDate;
	// 終了時刻
	public System.DateTime endDate;
	// 報酬
	public CharaItemCommon itemCommon;
	// 報酬の数
	public uint itemNum;
	// 評価対象の条件を満たしているかどうか
	public bool isComplete;
	// 報酬を受け取ったかどうか
	public bool hasReceived;
	
	// コンストラクタ
	public AchievementItem( ) { }
	
	/// <summary>
	/// A null pack returns a default instance, so callers never get null back. The bool keys l and
	/// m must arrive as boxed bool, or the casts throw InvalidCastException.
	/// </summary>
	public static AchievementItem FromObject(IDictionary<string,object> pack) {
		var ret = new AchievementItem();
		if(pack == null) return ret;

		var key = "a";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.achievementNo = TypeConv.toInt(pack[key]);
		}
		key = "b";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.unionNo = TypeConv.toInt(pack[key]);
		}
		key = "c";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.cycleType = TypeConv.toInt(pack[key]);
		}
		key = "d";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.summaryType = TypeConv.toInt(pack[key]);
		}
		key = "e";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.category = TypeConv.toInt(pack[key]);
		}
		key = "f";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.targetValue = TypeConv.toLong(pack[key]);
		}
		key = "g";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.currentValue = TypeConv.toLong(pack[key]);
		}
		key = "h";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// Dates travel as DateTime tick counts. An absent h leaves startDate at
			// default(DateTime), tick 0, which ToObject writes back as 0. The rebuilt value has
			// Kind Unspecified.
			ret.startDate = new System.DateTime(TypeConv.toLong(pack[key]));
		}
		key = "i";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.endDate = new System.DateTime(TypeConv.toLong(pack[key]));
		}
		key = "j";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// Example: a RewardItem reward is written with j0 = "RewardItem", so this case calls
			// RewardItem.FromObject. A name matching none of the three cases leaves itemCommon
			// null.
			switch( (string)pack["j0"] ) {
			case "CharaItemCommon":
				ret.itemCommon = CharaItemCommon.FromObject(pack[key] as IDictionary<string,object>);
				break;
			case "QuestResultItem":
				ret.itemCommon = QuestResultItem.FromObject(pack[key] as IDictionary<string,object>);
				break;
			case "RewardItem":
				ret.itemCommon = RewardItem.FromObject(pack[key] as IDictionary<string,object>);
				break;
			}
		}
		key = "k";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.itemNum = TypeConv.toUInt(pack[key]);
		}
		key = "l";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.isComplete = (bool)pack[key];
		}
		key = "m";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.hasReceived = (bool)pack[key];
		}
		
		return ret;
	} // FromObject()

	/// <summary>
	/// Each key is added once, since a second Add with the same key throws ArgumentException. Each
	/// key must match the one FromObject reads, or a round trip loses the field.
	/// </summary>
	public virtual IDictionary<string,object> ToObject() {
		IDictionary<string,object> pack = new Dictionary<string,object>();
		
		pack.Add("a", achievementNo);
		pack.Add("b", unionNo);
		pack.Add("c", cycleType);
		pack.Add("d", summaryType);
		pack.Add("e", category);
		pack.Add("f", targetValue);
		pack.Add("g", currentValue);
		pack.Add("h", startDate.Ticks);
		pack.Add("i", endDate.Ticks);
		// j and j0 are both written only for a non-null reward, so a null reward round-trips as
		// null.
		if(itemCommon != null){
			pack.Add("j", itemCommon.ToObject());
		}
		if(itemCommon != null){
			pack.Add("j0", itemCommon.GetType().Name);	// クラス名情報を追加しておく
		}
		pack.Add("k", itemNum);
		pack.Add("l", isComplete);
		pack.Add("m", hasReceived);
		return pack;
	} // ToObject()
	
} // class AchievementItem
} // namespace Talreria.Common.O.Response
