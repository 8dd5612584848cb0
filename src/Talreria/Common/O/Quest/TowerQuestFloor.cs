/*
 * Holds one tower floor: its number, the number of keys it needs, its enemy level, and three
 * nested lists of panels, enemy party summaries and enemy parties. FromObject builds each list
 * entry by handing it to that type's own FromObject. ToObject builds each entry through that
 * type's ToObject, so the whole floor becomes nested dictionaries and lists. A missing or null
 * list key leaves that list null, and ToObject writes a null list as an empty one.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>tower_quest_floor</summary>
public class TowerQuestFloor
{
	
	///<summary>フロア番号</summary>
	public int floorNo;
	///<summary>解除に必要なキーの数</summary>
	public int needKeyNum;
	///<summary>tower_quest_panelのリスト</summary>
	public List<TowerQuestPanel> floorPanel;
	///<summary>tower_quest_enemy_party_summaryのリスト</summary>
	public List<TowerQuestEnemyPartySummary> enemyPartySummarys;
	///<summary>tower_quest_enemy_partyのリスト</summary>
	public List<TowerQuestEnemyParty> enemyPartys;
	///<summary>敵レベル</summary>
	public int enemyLevel;
	
	public TowerQuestFloor ()
	{
	}
	public static TowerQuestFloor FromObject (IDictionary<string, object> pack)
	{
		TowerQuestFloor newObj = new TowerQuestFloor ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.floorNo = TypeConv.toInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.needKeyNum = TypeConv.toInt (pack [key]);
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// Each list element is cast with "as" to a dictionary. An element that is not a
			// dictionary reaches TowerQuestPanel.FromObject as null and becomes a panel with
			// default fields, so the list length still matches the input.
			IList<object> v_floorPanel = pack [key] as IList<object>;
			newObj.floorPanel = new List<TowerQuestPanel> ();
			for (int i = 0; i < v_floorPanel.Count; ++i) {
				newObj.floorPanel.Add ( TowerQuestPanel.FromObject ( v_floorPanel [i] as IDictionary<string, object> ) );
			}
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			IList<object> v_enemyPartySummarys = pack [key] as IList<object>;
			newObj.enemyPartySummarys = new List<TowerQuestEnemyPartySummary> ();
			for (int i = 0; i < v_enemyPartySummarys.Count; ++i) {
				newObj.enemyPartySummarys.Add ( TowerQuestEnemyPartySummary.FromObject ( v_enemyPartySummarys [i] as IDictionary<string, object> ) );
			}
		}
		key = "e";
		if (pack.ContainsKey (key) && pack [key] != null) {
			IList<object> v_enemyPartys = pack [key] as IList<object>;
			newObj.enemyPartys = new List<TowerQuestEnemyParty> ();
			for (int i = 0; i < v_enemyPartys.Count; ++i) {
				newObj.enemyPartys.Add ( TowerQuestEnemyParty.FromObject ( v_enemyPartys [i] as IDictionary<string, object> ) );
			}
		}
		key = "f";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.enemyLevel = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", floorNo);
		map.Add ("b", needKeyNum);
		// The three lists are written in the same way: a new list is always added under its key,
		// even when the field is null. For example, a floor with no panels writes "c" as a list
		// with zero entries.
		List<IDictionary<string, object>> v_floorPanel = new List<IDictionary<string, object>> ();
		if (floorPanel != null) {
			foreach (TowerQuestPanel obj in floorPanel) {
				v_floorPanel.Add ( obj.ToObject () );
			}
		}
		map.Add ("c", v_floorPanel);
		List<IDictionary<string, object>> v_enemyPartySummarys = new List<IDictionary<string, object>> ();
		if (enemyPartySummarys != null) {
			foreach (TowerQuestEnemyPartySummary obj in enemyPartySummarys) {
				v_enemyPartySummarys.Add ( obj.ToObject () );
			}
		}
		map.Add ("d", v_enemyPartySummarys);
		List<IDictionary<string, object>> v_enemyPartys = new List<IDictionary<string, object>> ();
		if (enemyPartys != null) {
			foreach (TowerQuestEnemyParty obj in enemyPartys) {
				v_enemyPartys.Add ( obj.ToObject () );
			}
		}
		map.Add ("e", v_enemyPartys);
		// The enemy level is written last under "f", but readers look it up by key, so the order
		// of the Add calls does not matter.
		map.Add ("f", enemyLevel);
		return map;
	}
}
}	
