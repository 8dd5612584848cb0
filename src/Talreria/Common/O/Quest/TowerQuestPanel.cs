/*
 * Holds one tower panel: three enum IDs and the ID of the enemy party met on that panel. It is
 * copied to and from a dictionary with keys "a" to "d". A missing key leaves the enum at its zero
 * value.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
namespace Talreria.Common.O.Quest
{
///<summary>tower_quest_panel</summary>
public class TowerQuestPanel
{
	
	///<summary>パネルID</summary>
	public PanelID panelID;
	///<summary>パネルイベントタイプID</summary>
	public PanelEventTypeID panelEventTypeID;
	///<summary>ボーナスパネルタイプID</summary>
	public BonusPanelTypeID bonusPanelTypeID;
	///<summary>遭遇する敵パーティID</summary>
	public int encountEnemyPartyID;
	
	public TowerQuestPanel ()
	{
	}
	public static TowerQuestPanel FromObject (IDictionary<string, object> pack)
	{
		TowerQuestPanel newObj = new TowerQuestPanel ();
		if (pack == null) {
			return newObj;
		}
		
		string key = "a";
		if (pack.ContainsKey (key) && pack [key] != null) {
			// Each enum is sent as an int and cast back on read. A number with no named member is
			// kept as that number, and ToObject writes the same int back, so unknown values
			// survive a round trip.
			newObj.panelID = (PanelID)TypeConv.toInt (pack [key]);
		}
		key = "b";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.panelEventTypeID = (PanelEventTypeID)TypeConv.toInt (pack [key]);
		}
		key = "c";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.bonusPanelTypeID = (BonusPanelTypeID)TypeConv.toInt (pack [key]);
		}
		key = "d";
		if (pack.ContainsKey (key) && pack [key] != null) {
			newObj.encountEnemyPartyID = TypeConv.toInt (pack [key]);
		}
		
		return newObj;
	}
	public virtual IDictionary<string, object> ToObject ()
	{
		IDictionary<string, object> map = new Dictionary<string, object> ();
		
		map.Add ("a", (int)panelID);
		map.Add ("b", (int)panelEventTypeID);
		map.Add ("c", (int)bonusPanelTypeID);
		map.Add ("d", encountEnemyPartyID);
		return map;
	}
}
}	
