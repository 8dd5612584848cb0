/*
 * Pairs a block id with a character count and maps them to keys "a" and "b". FromObject leaves
 * either value at zero when its key is missing or null, or when the dictionary itself is null.
 */
namespace Talreria.Common.O.Quest {

public class BlockSummaryGeneral {
	public int blockId;

	public int charaNum;

	public BlockSummaryGeneral() {
	}

	public static BlockSummaryGeneral FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new BlockSummaryGeneral();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.blockId = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.charaNum = MsgPack.TypeConv.toInt(pack[key]);
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", this.blockId);
		pack.Add("b", this.charaNum);
		return pack;
	}
}
}
