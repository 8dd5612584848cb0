/*
 * Holds one attack on a raid boss: who attacked, when, the result rank and the damage dealt. It is
 * copied to and from a dictionary with keys "a" to "d", and a missing or null key leaves that
 * field at its default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>レイドボスへの攻撃ログ</summary>
public class RaidBossAttackLog
{
	
	///<summary>キャラ名</summary>
	public string charaname;
	///<summary>攻撃日時</summary>
	public DateTime time;
	///<summary>攻撃のランク</summary>
	public ResultRank resultRank;
	///<summary>相手に与えたダメージ</summary>
	public long damageToRaidBoss;
	
	public RaidBossAttackLog ()
	{
	}
	public static RaidBossAttackLog FromObject (IDictionary<string, object> pack)
	{
		RaidBossAttackLog newObj = new RaidBossAttackLog ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.charaname = (string)pack [key];
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.time = new DateTime (TypeConv.toLong (pack [key]));
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// The rank is sent as an int and cast back to the enum, and ToObject writes it back as
			// an int. A number with no matching ResultRank member is still kept as that number.
			newObj.resultRank = (ResultRank)TypeConv.toInt (pack [key]);
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.damageToRaidBoss = TypeConv.toLong (pack [key]);
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", charaname);
		map.Add ("b", time.Ticks);
		map.Add ("c", (int)resultRank);
		map.Add ("d", damageToRaidBoss);
		return map;
	}
}
}	
