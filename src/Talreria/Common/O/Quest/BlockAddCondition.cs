/*
 * Carries one block condition as an AddCondition type plus an int value and rate, mapped to keys
 * "a" to "c". FromObject keeps the defaults for missing or null keys, and ToObject writes all
 * three.
 */
namespace Talreria.Common.O.Quest {

public class BlockAddCondition {
	public AddCondition conditionType;

	public int conditionValue;

	public int conditionRate;

	public BlockAddCondition() {
	}

	public static BlockAddCondition FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new BlockAddCondition();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The enum is read as an int and then narrowed to a byte, matching the (int)(byte)
			// form that ToObject writes.
			target.conditionType = (AddCondition)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.conditionValue = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "c";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.conditionRate = MsgPack.TypeConv.toInt(pack[key]);
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", (int)((byte)this.conditionType));
		pack.Add("b", this.conditionValue);
		pack.Add("c", this.conditionRate);
		return pack;
	}
}
}
