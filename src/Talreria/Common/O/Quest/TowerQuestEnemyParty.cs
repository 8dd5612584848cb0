/*
 * Holds an enemy party: its ID and a list of enemies, each stored as a nested dictionary that
 * Enemy.FromObject and Enemy.ToObject convert. A missing or null "b" key leaves the enemy list
 * null.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>tower_quest_enemy_party</summary>
public class TowerQuestEnemyParty
{
	
	///<summary>エネミーのパーティID</summary>
	public int enemyPartyID;
	///<summary>敵のリスト</summary>
	public List<Enemy> enemys;
	
	public TowerQuestEnemyParty ()
	{
	}
	public static TowerQuestEnemyParty FromObject (IDictionary<string, object> pack)
	{
		TowerQuestEnemyParty newObj = new TowerQuestEnemyParty ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.enemyPartyID = TypeConv.toInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			IList<object> v_enemys = pack [key] as IList<object>;
			newObj.enemys = new List<Enemy> ();
			for (int i = 0; i < v_enemys.Count; ++i) {
				newObj.enemys.Add ( Enemy.FromObject ( v_enemys [i] as IDictionary<string, object> ) );
			}
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", enemyPartyID);
		// A null enemy list is written as an empty list. Because of this, reading the output back
		// gives an empty list rather than null.
		List<IDictionary<string, object>> v_enemys = new List<IDictionary<string, object>> ();
		if (enemys != null) {
			foreach (Enemy obj in enemys) {
				v_enemys.Add ( obj.ToObject () );
			}
		}
		map.Add ("b", v_enemys);
		return map;
	}
}
}	
