/*
 * Describes one quest area, including its category, status, period bonus, clear state and quest
 * list, and converts it to and from a dictionary keyed by the letters "a" to "r" plus "k0".
 * FromObject reads only present, non-null keys, so absent ones keep their constructor defaults.
 * ToObject writes every key except the clear-state pair, which it writes only when a clear state
 * exists. The clear state is polymorphic: ToObject stores the subclass's dictionary under "k" and
 * its short type name under "k0", and FromObject uses that name to choose ArksAreaClearState or
 * DairyAreaClearState. Nested quests go through QuestSummary.FromObject and ToObject.
 */
namespace Talreria.Common.O.Quest {

/// <summary>
/// エリアサマリー
/// </summary>
public class AreaSummary {
	public int areaNo;

	public AreaCategory category;

	public AreaStatus areaStatus;

	public byte areaAttribute;

	public int difficulty;

	public int questNum;

	/// <summary>
	/// Area解放条件
	/// </summary>
	public AreaAttributeOpenPattern areaAttributeOpen;

	/// <summary>
	/// 期間ボーナス区分
	/// </summary>
	public PeriodBonusType periodBonusType;

	/// <summary>
	/// 期間ボーナス適用値
	/// </summary>
	public float periodBonusApplyValue;

	/// <summary>
	/// 期間ボーナス算出期間
	/// </summary>
	public int periodBonusTerm;

	public AreaClearState areaClearState;

	/// <summary>
	/// クエストリスト
	/// </summary>
	public System.Collections.Generic.List<QuestSummary> questList;

	/// <summary>
	/// エンカウント終了時間
	/// </summary>
	public System.DateTime endEncountTime;

	/// <summary>
	/// 解禁クエストナンバー
	/// </summary>
	public int releaseQuestNo;

	/// <summary>
	/// 解禁クエスト達成状態
	/// </summary>
	public bool isReleaseQuestNoCleared;

	public int weaponoidStoryNo;

	/// <summary>
	/// イベントナンバー
	/// </summary>
	public long eventNo;

	public int lockedQuestNum;

	/// <summary>
	/// questList starts empty, so an instance built from a dictionary without "l" has an empty list
	/// rather than null.
	/// </summary>
	public AreaSummary() {
		this.questList = new System.Collections.Generic.List<QuestSummary>();
	}

	public static AreaSummary FromObject(System.Collections.Generic.IDictionary<string,object> pack) {
		var target = new AreaSummary();
		if (pack == null) {
			return target;
		}
		var key = "a";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.areaNo = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "b";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The int that is read is narrowed by a byte cast before the enum cast, so enum values
			// must fit in 0 to 255 to survive the round trip.
			target.category = (AreaCategory)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "c";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.areaStatus = (AreaStatus)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "d";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.areaAttribute = MsgPack.TypeConv.toByte(pack[key]);
		}
		key = "e";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.difficulty = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "f";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.questNum = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "g";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.areaAttributeOpen = (AreaAttributeOpenPattern)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "h";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodBonusType = (PeriodBonusType)((byte)(MsgPack.TypeConv.toInt(pack[key])));
		}
		key = "i";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// Converted from any boxed numeric type, such as a float, double or integer.
			target.periodBonusApplyValue = System.Convert.ToSingle(pack[key], System.Globalization.CultureInfo.InvariantCulture);
		}
		key = "j";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.periodBonusTerm = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "k";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// Reading "k" indexes "k0" directly, so a dictionary with "k" but no "k0" throws
			// KeyNotFoundException. A type name that matches neither case leaves areaClearState
			// null.
			switch ((string)pack["k0"]) {
				case "ArksAreaClearState":
					target.areaClearState = ArksAreaClearState.FromObject(pack[key] as System.Collections.Generic.IDictionary<string,object>);
					break;
				case "DairyAreaClearState":
					target.areaClearState = DairyAreaClearState.FromObject(pack[key] as System.Collections.Generic.IDictionary<string,object>);
					break;
			}
		}
		key = "l";
		if (pack.ContainsKey(key) && pack[key] != null) {
			var packList = pack[key] as System.Collections.Generic.IList<object>;
			target.questList = new System.Collections.Generic.List<QuestSummary>();
			for (var i = 0; i < packList.Count; ++i) {
				target.questList.Add(QuestSummary.FromObject(packList[i] as System.Collections.Generic.IDictionary<string,object>));
			}
		}
		key = "m";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// The value is a tick count in 100-nanosecond units, and 0 ticks gives
			// DateTime.MinValue. The DateTime Kind is not carried, so it comes back as
			// Unspecified.
			target.endEncountTime = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
		}
		key = "n";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.releaseQuestNo = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "o";
		if (pack.ContainsKey(key) && pack[key] != null) {
			// This is a direct cast, so the value must be a boxed bool; any other type throws
			// InvalidCastException.
			target.isReleaseQuestNoCleared = (bool)pack[key];
		}
		key = "p";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.weaponoidStoryNo = MsgPack.TypeConv.toInt(pack[key]);
		}
		key = "q";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.eventNo = MsgPack.TypeConv.toLong(pack[key]);
		}
		key = "r";
		if (pack.ContainsKey(key) && pack[key] != null) {
			target.lockedQuestNum = MsgPack.TypeConv.toInt(pack[key]);
		}
		return target;
	}

	public virtual System.Collections.Generic.IDictionary<string, object> ToObject() {
		var pack = new System.Collections.Generic.Dictionary<string, object>();
		pack.Add("a", this.areaNo);
		// Enums are widened back to int after the byte cast, which matches how FromObject reads
		// them.
		pack.Add("b", (int)((byte)this.category));
		pack.Add("c", (int)((byte)this.areaStatus));
		// areaAttribute is a byte field and is stored as a byte, unlike the enum values, which are
		// stored as int.
		pack.Add("d", this.areaAttribute);
		pack.Add("e", this.difficulty);
		pack.Add("f", this.questNum);
		pack.Add("g", (int)((byte)this.areaAttributeOpen));
		pack.Add("h", (int)((byte)this.periodBonusType));
		pack.Add("i", this.periodBonusApplyValue);
		pack.Add("j", this.periodBonusTerm);
		// GetType().Name gives the short class name that FromObject's switch compares against, so
		// a subclass with any other name would be written but not read back.
		if (this.areaClearState != null) pack.Add("k", this.areaClearState.ToObject());
		if (this.areaClearState != null) pack.Add("k0", this.areaClearState.GetType().Name);
		var questList_tmp = new System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>>();
		if (this.questList != null) {
			foreach (var elem in this.questList) {
				questList_tmp.Add(elem.ToObject());
			}
		}
		pack.Add("l", questList_tmp);
		// Ticks are written as a long, the form FromObject passes to the DateTime constructor.
		pack.Add("m", this.endEncountTime.Ticks);
		pack.Add("n", this.releaseQuestNo);
		pack.Add("o", this.isReleaseQuestNoCleared);
		pack.Add("p", this.weaponoidStoryNo);
		pack.Add("q", this.eventNo);
		pack.Add("r", this.lockedQuestNum);
		return pack;
	}
}
}
