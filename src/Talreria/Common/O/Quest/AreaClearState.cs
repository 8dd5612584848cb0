/*
 * Holds the clear state of a quest area as an abstract base with two concrete variants, and each
 * variant converts itself to and from a dictionary with single-letter keys. FromObject builds an
 * instance field by field and reads only keys that are present and non-null, so missing values
 * keep their defaults, and ToObject writes every field back. The two variants assign the letters
 * differently: bonus items sit under "c" in the ARKS form and under "a" in the daily form. A
 * dictionary must therefore be read by the class that wrote it. Nested bonus items go through
 * BonusItems.FromObject and ToObject.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// エリアクリア情報
	/// </summary>
	[XmlInclude(typeof(ArksAreaClearState)), XmlInclude(typeof(DairyAreaClearState))]
	public abstract class AreaClearState
	{
		/// <summary>
		/// 獲得ボーナスアイテム情報
		/// </summary>
		public List<BonusItems> bonusItems;

		/// <summary>
		/// 事件ボスID
		/// </summary>
		public uint incidentBossEnemyId;

		/// <summary>
		/// Each subclass returns its own key layout, so a caller that needs to read the result back
		/// must also record which subclass produced it.
		/// </summary>
		public abstract IDictionary<string, object> ToObject();
	}

	/// <summary>
	/// ARKSエリアクリア情報
	/// </summary>
	public class ArksAreaClearState : AreaClearState
	{
		/// <summary>
		/// 獲得したエリアメダル総数
		/// </summary>
		public uint areaMedalTotal;

		/// <summary>
		/// 獲得エリアメダル達成数
		/// </summary>
		public uint areaCompleteMedalNum;

		public static ArksAreaClearState FromObject(IDictionary<string, object> pack)
		{
			var target = new ArksAreaClearState();
			// A null dictionary yields an instance whose numeric fields are zero and whose
			// bonusItems is null.
			if (pack == null) {
				return target;
			}
			var key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				target.areaMedalTotal = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				target.areaCompleteMedalNum = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// The value must be a list of objects, or packList is null and Count throws. An
				// element that is not a dictionary reaches BonusItems.FromObject as null and
				// becomes a default entry, so the list length is kept.
				var packList = pack[key] as System.Collections.Generic.IList<object>;
				target.bonusItems = new System.Collections.Generic.List<BonusItems>();
				for (var i = 0; i < packList.Count; ++i) {
					target.bonusItems.Add(BonusItems.FromObject(packList[i] as System.Collections.Generic.IDictionary<string,object>));
				}
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) {
				target.incidentBossEnemyId = MsgPack.TypeConv.toUInt(pack[key]);
			}
			return target;
		}

		public override IDictionary<string, object> ToObject() {
			var pack = new System.Collections.Generic.Dictionary<string, object>();
			pack.Add("a", this.areaMedalTotal);
			pack.Add("b", this.areaCompleteMedalNum);
			// A null bonusItems is written as an empty list, so after a round trip the field reads
			// back as an empty list rather than null.
			var bonusItems_tmp = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
			if (this.bonusItems != null) {
				foreach (var elem in this.bonusItems) {
					bonusItems_tmp.Add(elem.ToObject());
				}
			}
			pack.Add("c", bonusItems_tmp);
			pack.Add("d", this.incidentBossEnemyId);
			return pack;
		}
	}

	/// <summary>
	/// 日常エリアクリア情報
	/// </summary>
	public class DairyAreaClearState : AreaClearState
	{
		public static DairyAreaClearState FromObject(IDictionary<string, object> pack)
		{
			var target = new DairyAreaClearState();
			if (pack == null) {
				return target;
			}
			var key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// This is the same list handling as the ARKS form, but under key "a".
				var packList = pack[key] as System.Collections.Generic.IList<object>;
				target.bonusItems = new System.Collections.Generic.List<BonusItems>();
				for (var i = 0; i < packList.Count; ++i) {
					target.bonusItems.Add(BonusItems.FromObject(packList[i] as System.Collections.Generic.IDictionary<string,object>));
				}
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				target.incidentBossEnemyId = MsgPack.TypeConv.toUInt(pack[key]);
			}
			return target;
		}

		public override IDictionary<string, object> ToObject() {
			var pack = new System.Collections.Generic.Dictionary<string, object>();
			var bonusItems_tmp = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
			if (this.bonusItems != null) {
				foreach (var elem in this.bonusItems) {
					bonusItems_tmp.Add(elem.ToObject());
				}
			}
			pack.Add("a", bonusItems_tmp);
			pack.Add("b", this.incidentBossEnemyId);
			return pack;
		}
	}
}
