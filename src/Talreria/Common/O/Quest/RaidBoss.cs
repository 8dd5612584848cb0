/*
 * Holds one raid boss encounter and copies it to and from a dictionary whose keys run from "a" to
 * "p", one key per field. FromObject and ToObject use the same key for each field, so a boss
 * written by ToObject and read back by FromObject keeps its values. A key that is missing or maps
 * to null leaves that field at its default: 0, null or 0.0f. The encounter time travels as a tick
 * count, not as a DateTime. Each field is public and is set directly; no method checks that the
 * values agree with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>レイドボスのステータス</summary>
public class RaidBoss
{
	
	///<summary>クエスト番号</summary>
	public int questNo;
	///<summary>遭遇日時</summary>
	public DateTime encountDateTime;
	///<summary>遭遇したキャラクターのデータ番号</summary>
	public int encountCharaNo;
	///<summary>遭遇したキャラクターの名前</summary>
	public string encountCharaName;
	///<summary>レイドボスの体力最大量</summary>
	public long maxHp;
	///<summary>現在のHP</summary>
	public long currentHp;
	///<summary>バトルの制限時間</summary>
	public uint buttleTimeLimit;
	///<summary>撃退HP閾値</summary>
	public long repulseThreathold;
	///<summary>救援要請の最大回数</summary>
	public uint reliefRequestMax;
	///<summary>Sランク貢献時の経験値倍率</summary>
	public float rankSExpMagnification;
	///<summary>Aランク貢献時の経験値倍率</summary>
	public float rankAExpMagnification;
	///<summary>Bランク貢献時の経験値倍率</summary>
	public float rankBExpMagnification;
	///<summary>ランク外貢献時の経験値倍率</summary>
	public float outOfRankExpMagnification;
	///<summary>出現する敵を識別するID</summary>
	public int enemyId;
	///<summary>出現する敵のレベル</summary>
	public int enemyLevel;
	///<summary>敵のトリガー数</summary>
	public int enemyTriggerNum;
	
	public RaidBoss ()
	{
	}
	/// <summary>
	/// Builds a new boss from a dictionary and never returns null. A null dictionary gives an
	/// object with every field at its default. Each key is read only when it is present and its
	/// value is not null, so a partial dictionary fills only some fields.
	/// </summary>
	public static RaidBoss FromObject (IDictionary<string, object> pack)
	{
		RaidBoss newObj = new RaidBoss ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.questNo = TypeConv.toInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// Ticks are rebuilt with the DateTime(long) constructor, so the Kind comes back as
			// Unspecified. For example, a stored 0 gives DateTime.MinValue.
			newObj.encountDateTime = new DateTime (TypeConv.toLong (pack [key]));
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.encountCharaNo = TypeConv.toInt (pack [key]);
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.encountCharaName = (string)pack [key];
		}
		key = "e";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.maxHp = TypeConv.toLong (pack [key]);
		}
		key = "f";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.currentHp = TypeConv.toLong (pack [key]);
		}
		key = "g";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.buttleTimeLimit = TypeConv.toUInt (pack [key]);
		}
		key = "h";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.repulseThreathold = TypeConv.toLong (pack [key]);
		}
		key = "i";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.reliefRequestMax = TypeConv.toUInt (pack [key]);
		}
		key = "j";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// This direct cast unboxes the value, so the stored object must be a boxed float. The
			// four magnification keys "j" to "m" are read this way, while the integer keys go
			// through TypeConv.
			newObj.rankSExpMagnification = (float)(pack [key]);
		}
		key = "k";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.rankAExpMagnification = (float)(pack [key]);
		}
		key = "l";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.rankBExpMagnification = (float)(pack [key]);
		}
		key = "m";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.outOfRankExpMagnification = (float)(pack [key]);
		}
		key = "n";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.enemyId = TypeConv.toInt (pack [key]);
		}
		key = "o";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.enemyLevel = TypeConv.toInt (pack [key]);
		}
		key = "p";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.enemyTriggerNum = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	/// <summary>
	/// Writes all sixteen keys, including the fields still at their default, so the output always
	/// has the same key set. encountCharaName may be written as a null value.
	/// </summary>
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", questNo);
		map.Add ("b", encountDateTime.Ticks);
		map.Add ("c", encountCharaNo);
		map.Add ("d", encountCharaName);
		map.Add ("e", maxHp);
		map.Add ("f", currentHp);
		map.Add ("g", buttleTimeLimit);
		map.Add ("h", repulseThreathold);
		map.Add ("i", reliefRequestMax);
		map.Add ("j", rankSExpMagnification);
		map.Add ("k", rankAExpMagnification);
		map.Add ("l", rankBExpMagnification);
		map.Add ("m", outOfRankExpMagnification);
		map.Add ("n", enemyId);
		map.Add ("o", enemyLevel);
		map.Add ("p", enemyTriggerNum);
		return map;
	}
}
}	
