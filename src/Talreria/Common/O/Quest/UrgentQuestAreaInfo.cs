/*
 * Describes an urgent quest area: its number, category, event number, open and close times, five
 * open periods and the server's current time. It converts these to and from a dictionary keyed "a"
 * to "p". Every time is carried as a long tick count, written from DateTime.Ticks and rebuilt with
 * the DateTime constructor. So a time whose key is missing stays at DateTime.MinValue, and the
 * DateTime Kind is not preserved. FromObject reads only present, non-null keys, and ToObject
 * writes all sixteen.
 */
namespace Talreria.Common.O.Quest {

public class UrgentQuestAreaInfo {
	public int areaNo;

	public AreaCategory category;

	/// <summary>
	/// イベントナンバー
	/// </summary>
	public ulong eventNo;

	/// <summary>
	/// 緊急クエストエリア開放日時
	/// </summary>
	public System.DateTime startDateTime;

	/// <summary>
	/// 緊急クエストエリア閉鎖日時
	/// </summary>
	public System.DateTime endDateTime;

	/// <summary>
	/// 緊急クエスト開放期間0
	/// </summary>
	public System.DateTime periodFrom0;

	/// <summary>
	/// 緊急クエスト開放期間0
	/// </summary>
	public System.DateTime periodTo0;

	/// <summary>
	/// 緊急クエスト開放期間1
	/// </summary>
	public System.DateTime periodFrom1;

	/// <summary>
	/// 緊急クエスト開放期間1
	/// </summary>
	public System.DateTime periodTo1;

	/// <summary>
	/// 緊急クエスト開放期間2
	/// </summary>
	public System.DateTime periodFrom2;

	/// <summary>
	/// 緊急クエスト開放期間2
	/// </summary>
	public System.DateTime periodTo2;

	/// <summary>
	/// 緊急クエスト開放期間3
	/// </summary>
	public System.DateTime periodFrom3;

	/// <summary>
	/// 緊急クエスト開放期間3
	/// </summary>
	public System.DateTime periodTo3;

	/// <summary>
	/// 緊急クエスト開放期間4
	/// </summary>
	public System.DateTime periodFrom4;

	/// <summary>
	/// 緊急クエスト開放期間4
	/// </summary>
	public System.DateTime periodTo4;

	/// <summary>
	/// 現在サーバー時間
	/// </summary>
	public System.DateTime currentTime;

	public UrgentQuestAreaInfo() {
	}

	public static UrgentQuestAreaInfo FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new UrgentQuestAreaInfo();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.areaNo = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.category = (AreaCategory)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "c";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The event number is unsigned here, read with toULong and written back as a ulong.
			target.eventNo = MsgPack.TypeConv.toULong(pack[key]);
		}
		key = "d";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The value is a tick count in 100-nanosecond units. A negative value, or one above
			// DateTime.MaxValue.Ticks, makes the constructor throw ArgumentOutOfRangeException.
			target.startDateTime = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "e";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.endDateTime = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "f";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The five periods take consecutive letter pairs, From then To: period 0 uses "f" and
			// "g", period 1 uses "h" and "i", and so on up to period 4 at "n" and "o".
			target.periodFrom0 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "g";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodTo0 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "h";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodFrom1 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "i";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodTo1 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "j";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodFrom2 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "k";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodTo2 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "l";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodFrom3 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "m";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodTo3 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "n";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodFrom4 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "o";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodTo4 = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "p";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The server time comes last under "p", after the ten period keys.
			target.currentTime = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", this.areaNo);
		// The category is written as its byte value widened to an int, the form FromObject narrows
		// back.
		pack.Add("b", (int)((byte)this.category));
		pack.Add("c", this.eventNo);
		// A default time is written as 0 ticks and read back as DateTime.MinValue.
		pack.Add("d", this.startDateTime.Ticks);
		pack.Add("e", this.endDateTime.Ticks);
		pack.Add("f", this.periodFrom0.Ticks);
		pack.Add("g", this.periodTo0.Ticks);
		pack.Add("h", this.periodFrom1.Ticks);
		pack.Add("i", this.periodTo1.Ticks);
		pack.Add("j", this.periodFrom2.Ticks);
		pack.Add("k", this.periodTo2.Ticks);
		pack.Add("l", this.periodFrom3.Ticks);
		pack.Add("m", this.periodTo3.Ticks);
		pack.Add("n", this.periodFrom4.Ticks);
		pack.Add("o", this.periodTo4.Ticks);
		pack.Add("p", this.currentTime.Ticks);
		return pack;
	}
}
}
