/*
 * Describes one bonus item: its result number, master number, acquired flag, medal count, icon,
 * rarity and an optional item object. It converts this to and from a dictionary keyed "a" to "g"
 * plus "g0". The item object is polymorphic: ToObject stores its short type name under "g0", and
 * FromObject uses that name to pick CharaItemCommon, QuestResultItem or RewardItem.
 */
namespace Talreria.Common.O.Quest {

public class BonusItems {
	public int resultBonusNo;

	public ulong bonusItemMasterNo;

	public bool isAcquired;

	public uint bonusItemMedalNum;

	public string icon;

	public byte rarity;

	public Talreria.Common.O.Item.CharaItemCommon itemCommon;

	public BonusItems() {
	}

	public static BonusItems FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new BonusItems();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.resultBonusNo = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.bonusItemMasterNo = MsgPack.TypeConv.toULong(pack[key]);
		}
		key = "c";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// This is a direct cast, so the value must be a boxed bool or InvalidCastException is
			// thrown.
			target.isAcquired = (bool)pack[key];
		}
		key = "d";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.bonusItemMedalNum = MsgPack.TypeConv.toUInt(pack[key]);
		}
		key = "e";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.icon = (string)pack[key];
		}
		key = "f";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.rarity = MsgPack.TypeConv.toByte(pack[key]);
		}
		key = "g";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// "g0" is required whenever "g" is present, or the indexer throws
			// KeyNotFoundException, and an unknown name leaves itemCommon null. The
			// QuestResultItem and RewardItem results are assigned to the CharaItemCommon field, so
			// both types convert to it.
			switch ((string)pack["g0"]) {
				case "CharaItemCommon":
					target.itemCommon = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as System.Collections.Generic.IDictionary<string,object>);
					break;
				case "QuestResultItem":
					target.itemCommon = Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as System.Collections.Generic.IDictionary<string,object>);
					break;
				case "RewardItem":
					target.itemCommon = Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as System.Collections.Generic.IDictionary<string,object>);
					break;
			}
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", this.resultBonusNo);
		pack.Add("b", this.bonusItemMasterNo);
		pack.Add("c", this.isAcquired);
		pack.Add("d", this.bonusItemMedalNum);
		pack.Add("e", this.icon);
		pack.Add("f", this.rarity);
		// Both keys are skipped when itemCommon is null, so it reads back as null.
		if (this.itemCommon != null) pack.Add("g", this.itemCommon.ToObject());
		if (this.itemCommon != null) pack.Add("g0", this.itemCommon.GetType().Name);
		return pack;
	}
}
}
