/*
 * Holds one friend report with its kind, the friend's name and an int value, mapped to keys "a" to
 * "c". FromObject keeps the defaults for missing or null keys, and ToObject writes all three.
 */
namespace Talreria.Common.O.Quest {

public class FriendReport {
	public ReportKind reportKind;

	public string friendName;

	public int value;

	public FriendReport() {
	}

	public static FriendReport FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new FriendReport();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// ReportKind is narrowed to a byte on reading and written as that byte widened to an
			// int, so its values must fit in 0 to 255.
			target.reportKind = (ReportKind)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.friendName = (string)pack[key];
		}
		key = "c";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.value = MsgPack.TypeConv.toInt(pack[key]);
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", (int)((byte)this.reportKind));
		pack.Add("b", this.friendName);
		pack.Add("c", this.value);
		return pack;
	}
}
}
