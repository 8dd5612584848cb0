/*
 * Holds the state of the urgent quest counter: two bool flags, two area summaries, a list of raid
 * items and two raid trigger counters. Nested objects are converted by the FromObject and ToObject
 * of their own types. When writing, each summary is written only if it is not null. Next to each
 * summary the writer also adds its runtime class name, under "c0" or "d0".
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>緊急クエストカウンター情報</summary>
public class UrgentQuestCounterInfo
{
	
	///<summary>緊急クエスト受領済みフラグ</summary>
	public bool hasReceivedUrgentQuest;
	///<summary>緊急クエスト報酬（未受け取り）フラグ</summary>
	public bool hasUnreceivedUrgentQuestBonus;
	///<summary>緊急クエストカウンターエリア概要情報</summary>
	public AreaSummary urgentAreaSummary;
	///<summary>救援緊急クエストカウンターエリア概要情報</summary>
	public AreaSummary reliefUrgentAreaSummary;
	///<summary>レイド用キャラアイテムのリスト</summary>
	public List<Talreria.Common.O.Item.CharaItemCommon> raidCharaItemCommon;
	///<summary>レイドカウンター（通常）</summary>
	public int raidTriggerCount;
	///<summary>レイドカウンター（絶対）</summary>
	public int AbsoluteraidTriggerCount;
	
	public UrgentQuestCounterInfo ()
	{
	}
	public static UrgentQuestCounterInfo FromObject (IDictionary<string, object> pack)
	{
		UrgentQuestCounterInfo newObj = new UrgentQuestCounterInfo ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// The bools are unboxed directly, so the stored values must be boxed bools. A number
			// such as 1 would not unbox to bool.
			newObj.hasReceivedUrgentQuest = (bool)pack [key];
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.hasUnreceivedUrgentQuestBonus = (bool)pack [key];
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// FromObject always builds a plain AreaSummary here. It does not read the "c0" or "d0"
			// type-name keys that ToObject writes.
			newObj.urgentAreaSummary = AreaSummary.FromObject (pack [key] as IDictionary<string, object>);
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.reliefUrgentAreaSummary = AreaSummary.FromObject (pack [key] as IDictionary<string, object>);
		}
		key = "e";
		if (pack.ContainsKey (key) && pack [key] != null) {
			IList<object> v_raidCharaItemCommon = pack [key] as IList<object>;
			newObj.raidCharaItemCommon = new List<Talreria.Common.O.Item.CharaItemCommon> ();
			for (int i = 0; i < v_raidCharaItemCommon.Count; ++i) {
				newObj.raidCharaItemCommon.Add ( Talreria.Common.O.Item.CharaItemCommon.FromObject ( v_raidCharaItemCommon [i] as IDictionary<string, object> ) );
			}
		}
		key = "f";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.raidTriggerCount = TypeConv.toInt (pack [key]);
		}
		key = "g";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.AbsoluteraidTriggerCount = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", hasReceivedUrgentQuest);
		map.Add ("b", hasUnreceivedUrgentQuestBonus);
		if (urgentAreaSummary != null) {
			map.Add ("c", urgentAreaSummary.ToObject() );
		}
		if (urgentAreaSummary != null) {
			// GetType().Name gives the runtime class of the object, so a subclass of AreaSummary
			// is recorded by its own name. When urgentAreaSummary is null, both "c" and "c0" are
			// left out. The relief summary in "d" and "d0" works the same way. Unlike the lists, a
			// missing summary is left out of the map entirely rather than written as an empty
			// value.
			map.Add ("c0", urgentAreaSummary.GetType().Name);
		}
		if (reliefUrgentAreaSummary != null) {
			map.Add ("d", reliefUrgentAreaSummary.ToObject() );
		}
		if (reliefUrgentAreaSummary != null) {
			map.Add ("d0", reliefUrgentAreaSummary.GetType().Name);
		}
		List<IDictionary<string, object>> v_raidCharaItemCommon = new List<IDictionary<string, object>> ();
		if (raidCharaItemCommon != null) {
			foreach (Talreria.Common.O.Item.CharaItemCommon obj in raidCharaItemCommon) {
				v_raidCharaItemCommon.Add ( obj.ToObject () );
			}
		}
		map.Add ("e", v_raidCharaItemCommon);
		map.Add ("f", raidTriggerCount);
		map.Add ("g", AbsoluteraidTriggerCount);
		return map;
	}
}
}	
