/*
 * Holds summary settings for an enemy party: its ID, two byte flags for the boss BGM and the key
 * enemy, and an HP adjustment value. These are copied to and from a dictionary with keys "a" to
 * "d".
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>tower_quest_enemy_party_summary</summary>
public class TowerQuestEnemyPartySummary
{
	
	///<summary>出現する敵ID</summary>
	public int enemyPartyID;
	///<summary>ボスBGMフラグ</summary>
	public byte isBgm;
	///<summary>キーエネミーフラグ</summary>
	public byte isKey;
	///<summary>HP補正値</summary>
	public int hpConv;
	
	public TowerQuestEnemyPartySummary ()
	{
	}
	public static TowerQuestEnemyPartySummary FromObject (IDictionary<string, object> pack)
	{
		TowerQuestEnemyPartySummary newObj = new TowerQuestEnemyPartySummary ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.enemyPartyID = TypeConv.toInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// The BGM and key-enemy flags are bytes, not bools. ToObject writes them back as boxed
			// bytes, so any nonzero value read here keeps its exact number.
			newObj.isBgm = TypeConv.toByte (pack [key]);
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.isKey = TypeConv.toByte (pack [key]);
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.hpConv = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", enemyPartyID);
		map.Add ("b", isBgm);
		map.Add ("c", isKey);
		map.Add ("d", hpConv);
		return map;
	}
}
}	
