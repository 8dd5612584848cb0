/*
 * Describes one block of a quest and converts it to and from a dictionary keyed "a" to "s". The
 * block carries its stage, resistance and weakness byte arrays, add conditions, clear-time
 * thresholds, status, rates, HP coefficient, and reward and pickup item lists. FromObject reads
 * each key only when it is present and non-null, leaving missing arrays and lists null. It passes
 * nested entries to BlockAddCondition, QuestResultItem and CharaItemCommon FromObject. ToObject
 * writes every key: arrays go in as they are, possibly null, while nested lists are turned into
 * lists of dictionaries and a null list becomes an empty one.
 */
namespace Talreria.Common.O.Quest {

public class BlockSummary {
	public int blockId;

	public string stage;

	public byte[] weaknessAttribute;

	public byte[] attributeResistance;

	public byte[] attackResistance;

	public byte[] abnormalStateResistance;

	public System.Collections.Generic.List<BlockAddCondition> blockConditions;

	public long[] clearTimeThreshold;

	public uint consumeOpValue;

	public uint maxFloor;

	public long clearMilliSeconds;

	public BlockStatus blockStatus;

	/// <summary>
	/// 属性抵抗率
	/// </summary>
	public int attributeResistRate;

	/// <summary>
	/// 攻撃抵抗率
	/// </summary>
	public int attackResistRate;

	/// <summary>
	/// エネミーHP係数
	/// </summary>
	public float enemyHpCoefficient;

	/// <summary>
	/// 武器弱点
	/// </summary>
	public byte[] weaknessWeapon;

	/// <summary>
	/// 武器弱点率
	/// </summary>
	public int weaknessWeaponRate;

	/// <summary>
	/// 報酬品リスト
	/// </summary>
	public System.Collections.Generic.List<QuestResultItem> rewardItemList;

	/// <summary>
	/// ブロック中に獲得できるアイテムリスト
	/// </summary>
	public System.Collections.Generic.List<Talreria.Common.O.Item.CharaItemCommon> pickupItemList;

	public BlockSummary() {
	}

	public static BlockSummary FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new BlockSummary();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.blockId = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// This is a direct cast, so the value must be a string or InvalidCastException is
			// thrown.
			target.stage = (string)pack[key];
		}
		key = "c";
		if (pack.ContainsKey(key) && pack[key] != null) {
			var objList = MsgPack.TypeConv.boxEachByte(pack[key]) as System.Collections.Generic.IList<object>;
			// Each element is converted to a byte one by one, so the array length always equals
			// the list count. A value under "c" that is neither a list nor a byte array makes
			// objList null and Count throws.
			target.weaknessAttribute = new byte[objList.Count];
			for (var i = 0; i < objList.Count; ++i) {
				target.weaknessAttribute[i] = MsgPack.TypeConv.toByte(objList[i]);
			}
		}
		key = "d";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// Uses the same byte-array conversion as "c", with one array entry per list element.
			var objList = MsgPack.TypeConv.boxEachByte(pack[key]) as System.Collections.Generic.IList<object>;
			target.attributeResistance = new byte[objList.Count];
			for (var i = 0; i < objList.Count; ++i) {
				target.attributeResistance[i] = MsgPack.TypeConv.toByte(objList[i]);
			}
		}
		key = "e";
		if (pack.ContainsKey(key) && pack[key] != null) {
			var objList = MsgPack.TypeConv.boxEachByte(pack[key]) as System.Collections.Generic.IList<object>;
			target.attackResistance = new byte[objList.Count];
			for (var i = 0; i < objList.Count; ++i) {
				target.attackResistance[i] = MsgPack.TypeConv.toByte(objList[i]);
			}
		}
		key = "f";
		if (pack.ContainsKey(key) && pack[key] != null) {
			var objList = MsgPack.TypeConv.boxEachByte(pack[key]) as System.Collections.Generic.IList<object>;
			target.abnormalStateResistance = new byte[objList.Count];
			for (var i = 0; i < objList.Count; ++i) {
				target.abnormalStateResistance[i] = MsgPack.TypeConv.toByte(objList[i]);
			}
		}
		key = "g";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The value must be a list, or packList is null and Count throws. A non-dictionary
			// element becomes a default BlockAddCondition, so positions are kept.
			var packList = pack[key] as System.Collections.Generic.IList<object>;
			target.blockConditions = new System.Collections.Generic.List<BlockAddCondition>();
			for (var i = 0; i < packList.Count; ++i) {
				target.blockConditions.Add(BlockAddCondition.FromObject(packList[i] as System.Collections.Generic.IDictionary<string,object>));
			}
		}
		key = "h";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// Unlike the byte arrays, this list is not passed through boxEachByte; it must already
			// be a list of boxed integers, each widened to a long.
			var objList = pack[key] as System.Collections.Generic.IList<object>;
			target.clearTimeThreshold = new long[objList.Count];
			for (var i = 0; i < objList.Count; ++i) {
				target.clearTimeThreshold[i] = MsgPack.TypeConv.toLong(objList[i]);
			}
		}
		key = "i";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.consumeOpValue = MsgPack.TypeConv.toUInt(pack[key]);
		}
		key = "j";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.maxFloor = MsgPack.TypeConv.toUInt(pack[key]);
		}
		key = "k";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.clearMilliSeconds = MsgPack.TypeConv.toLong(pack[key]);
		}
		key = "l";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The value is narrowed to a byte before the enum cast, so BlockStatus values must fit
			// in 0 to 255.
			target.blockStatus = (BlockStatus)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "m";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.attributeResistRate = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "n";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.attackResistRate = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "o";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// Converted from any boxed numeric type, such as a float, double or integer.
			target.enemyHpCoefficient = System.Convert.ToSingle(pack[key], System.Globalization.CultureInfo.InvariantCulture);
		}
		key = "p";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// Weapon weaknesses use the same byte-array conversion as keys "c" to "f".
			var objList = MsgPack.TypeConv.boxEachByte(pack[key]) as System.Collections.Generic.IList<object>;
			target.weaknessWeapon = new byte[objList.Count];
			for (var i = 0; i < objList.Count; ++i) {
				target.weaknessWeapon[i] = MsgPack.TypeConv.toByte(objList[i]);
			}
		}
		key = "q";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.weaknessWeaponRate = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "r";
		if (pack.ContainsKey(key) && pack[key] != null) {
			var packList = pack[key] as System.Collections.Generic.IList<object>;
			target.rewardItemList = new System.Collections.Generic.List<QuestResultItem>();
			for (var i = 0; i < packList.Count; ++i) {
				target.rewardItemList.Add(QuestResultItem.FromObject(packList[i] as System.Collections.Generic.IDictionary<string,object>));
			}
		}
		key = "s";
		if (pack.ContainsKey(key) && pack[key] != null) {
			var packList = pack[key] as System.Collections.Generic.IList<object>;
			// Items are always read with CharaItemCommon.FromObject, because no type-name key is
			// consulted here, unlike the polymorphic item in BonusItems.
			target.pickupItemList = new System.Collections.Generic.List<Talreria.Common.O.Item.CharaItemCommon>();
			for (var i = 0; i < packList.Count; ++i) {
				target.pickupItemList.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(packList[i] as System.Collections.Generic.IDictionary<string,object>));
			}
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", this.blockId);
		pack.Add("b", this.stage);
		// Byte arrays are stored directly, so a null array is written as a null value; on reading
		// it is skipped and the field stays null.
		pack.Add("c", this.weaknessAttribute);
		pack.Add("d", this.attributeResistance);
		pack.Add("e", this.attackResistance);
		pack.Add("f", this.abnormalStateResistance);
		// A null condition list is written as an empty list, so it reads back as empty rather than
		// null.
		var blockConditions_tmp = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
		if (this.blockConditions != null) {
			foreach (var elem in this.blockConditions) {
				blockConditions_tmp.Add(elem.ToObject());
			}
		}
		pack.Add("g", blockConditions_tmp);
		// The thresholds are stored as the long array itself, not converted to a list.
		pack.Add("h", this.clearTimeThreshold);
		pack.Add("i", this.consumeOpValue);
		pack.Add("j", this.maxFloor);
		pack.Add("k", this.clearMilliSeconds);
		// BlockStatus is written as an int after a byte cast, the form FromObject narrows back.
		pack.Add("l", (int)((byte)this.blockStatus));
		pack.Add("m", this.attributeResistRate);
		pack.Add("n", this.attackResistRate);
		pack.Add("o", this.enemyHpCoefficient);
		pack.Add("p", this.weaknessWeapon);
		pack.Add("q", this.weaknessWeaponRate);
		var rewardItemList_tmp = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
		if (this.rewardItemList != null) {
			foreach (var elem in this.rewardItemList) {
				rewardItemList_tmp.Add(elem.ToObject());
			}
		}
		pack.Add("r", rewardItemList_tmp);
		// No type name is written for pickup items, so FromObject has nothing to choose a subclass
		// by.
		var pickupItemList_tmp = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
		if (this.pickupItemList != null) {
			foreach (var elem in this.pickupItemList) {
				pickupItemList_tmp.Add(elem.ToObject());
			}
		}
		pack.Add("s", pickupItemList_tmp);
		return pack;
	}
}
}
