/*
 * Holds quest records (expedition counters and results, clear rewards, completion flags, area and
 * quest counters, and normal, urgent and tower result data) and converts each to and from a
 * string-keyed dictionary with short letter keys, as used alongside MsgPack. Each FromObject
 * starts from a default instance and returns it unchanged for a null dictionary. It copies only
 * keys that are present and non-null, so absent fields keep their initial values. ToObject writes
 * the same keys back, so a key renamed on one side stops matching on the other. QuestCounterInfo
 * also picks the highest-numbered quest in a category from the area data.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// 討伐数
	/// </summary>
	public class ExpeditionCounterInfo
	{
		/// <summary>
		/// クエスト名
		/// </summary>
		public string questName = null;

		/// <summary>
		/// クエストナンバー
		/// </summary>
		public int questNo = 0;

		/// <summary>
		/// アーカイブ購入確認用のアイテム情報(クエスト報酬 or エキスパ報酬)
		/// </summary>
		public Talreria.Common.O.Item.CharaItemCommon pickupItem = null;

		/// <summary>
		/// EX
		/// </summary>
		public long exp = 0;

		/// <summary>
		/// 拾ったメセタ
		/// </summary>
		public long meseta = 0;

		/// <summary>
		/// 拾ったアイテム数
		/// </summary>
		public int itemCount = 0;

		/// <summary>
		/// 討伐チケット
		/// </summary>
		public int bonus = 0;

		/// <summary>
		/// AC
		/// </summary>
		public int ac = 0;

		/// <summary>
		/// AC（全部）
		/// </summary>
		public int acAll = 0;

		/// <summary>
		/// クエスト残り回数
		/// </summary>
		public int questCount = 0;

		/// <summary>
		/// ACアイコン
		/// </summary>
		public byte acIcon = 0;

		public ExpeditionCounterInfo() {}

		/// <summary>
		/// Reads keys "a" to "k" into the matching fields. Keys "a" and "c" use direct casts or
		/// lookups, while the numeric keys go through TypeConv. For example, a dictionary with only
		/// "b" = 5 gives questNo 5, a null questName and zero for every other counter.
		/// </summary>
		public static ExpeditionCounterInfo FromObject(IDictionary<string, object> pack) {
			var o = new ExpeditionCounterInfo();
			// A null dictionary yields the default record rather than null, so callers can always
			// read fields from the result.
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.questName = (string) pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.questNo = TypeConv.toInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// The concrete type of the pickup item travels separately under "c0" as the short
				// class name written by ToObject. Reading "c" without "c0" throws
				// KeyNotFoundException, and an unknown name leaves pickupItem null.
				string typeKey = (string) pack["c0"];
				// Only the three listed names produce a pickup item, so a new CharaItemCommon
				// subclass needs a case here before ToObject's output for it can be read back.
				switch (typeKey) {
					case "CharaItemCommon": {
						o.pickupItem = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
						break;
					}
					case "QuestResultItem": {
						o.pickupItem = QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
						break;
					}
					case "RewardItem": {
						o.pickupItem = RewardItem.FromObject(pack[key] as IDictionary<string, object>);
						break;
					}
				}
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.exp = TypeConv.toLong(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.meseta = TypeConv.toLong(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.itemCount = TypeConv.toInt(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.bonus = TypeConv.toInt(pack[key]);
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.ac = TypeConv.toInt(pack[key]);
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.acAll = TypeConv.toInt(pack[key]);
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.questCount = TypeConv.toInt(pack[key]);
			}
			key = "k";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.acIcon = TypeConv.toByte(pack[key]);
			}
			return o;
		}

		/// <summary>
		/// Writes every field on each call, including a null questName under "a" and zeros for
		/// unset counters, so a reader always finds "a", "b" and "d" to "k".
		/// </summary>
		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", this.questName);
			pack.Add("b", this.questNo);
			// "c" is written only when there is a pickup item, and "c0" is written under the same
			// condition, so the pair is either present together or absent together.
			if (this.pickupItem != null) {
				pack.Add("c", this.pickupItem.ToObject());
			}
			if (this.pickupItem != null) {
				// GetType().Name gives the runtime class name without its namespace, which is the
				// form the switch in FromObject compares against.
				pack.Add("c0", this.pickupItem.GetType().Name);
			}
			pack.Add("d", this.exp);
			pack.Add("e", this.meseta);
			pack.Add("f", this.itemCount);
			pack.Add("g", this.bonus);
			pack.Add("h", this.ac);
			pack.Add("i", this.acAll);
			pack.Add("j", this.questCount);
			pack.Add("k", this.acIcon);
			return pack;
		}

	} // class ExpeditionCounterInfo


	/// <summary>
	/// エキスパリザルト情報
	/// </summary>
	public class ExpeditionResultInfo
	{
		/// <summary>
		/// ラウンド
		/// </summary>
		public int round = 0;

		/// <summary>
		/// クエストカウンター
		/// </summary>
		public int dailyCount = 0;

		/// <summary>
		/// 討伐チケット
		/// </summary>
		public int bonus = 0;

		/// <summary>
		/// EX
		/// </summary>
		public long exp = 0;

		/// <summary>
		/// メセタ
		/// </summary>
		public long meseta = 0;

		/// <summary>
		/// 取得したアイテム
		/// </summary>
		public List<Talreria.Common.O.Item.CharaItemCommon> items = null;

		/// <summary>
		/// レベルUP
		/// </summary>
		public bool isLevelUp = false;

		public ExpeditionResultInfo() {}

		/// <summary>
		/// Reads keys "a" to "g". Keys absent from the dictionary leave items null and isLevelUp
		/// false.
		/// </summary>
		public static ExpeditionResultInfo FromObject(IDictionary<string, object> pack) {
			var o = new ExpeditionResultInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.round = TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.dailyCount = TypeConv.toInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.bonus = TypeConv.toInt(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.exp = TypeConv.toLong(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.meseta = TypeConv.toLong(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// The list is rebuilt element by element through CharaItemCommon.FromObject. If
				// the value under "f" is not an IList<object>, items1 is null and reading Count
				// throws.
				var items1 = pack[key] as IList<object>;
				o.items = new List<Talreria.Common.O.Item.CharaItemCommon>();
				for (int i = 0; i < items1.Count; i++) {
					o.items.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(items1[i] as IDictionary<string, object>));
				}
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// An unboxing cast needs a boxed bool, and any other boxed type throws
				// InvalidCastException.
				o.isLevelUp = (bool) pack[key];
			}
			return o;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", this.round);
			pack.Add("b", this.dailyCount);
			pack.Add("c", this.bonus);
			pack.Add("d", this.exp);
			pack.Add("e", this.meseta);
			// A null items list is written as an empty list, so a round trip turns null into an
			// empty list: ToObject then FromObject gives items with Count 0, not null.
			var items1 = new List<IDictionary<string, object>>();
			if (this.items != null) {
				foreach (var v in this.items) {
					items1.Add(v.ToObject());
				}
			}
			pack.Add("f", items1);
			pack.Add("g", this.isLevelUp);
			return pack;
		}

	} // class ExpeditionResultInfo


	/// <summary>
	/// クエストクリア報酬情報
	/// </summary>
	public class QuestClearRewardInfo
	{
		/// <summary>
		/// クエストNo
		/// </summary>
		public int questNo = 0;

		/// <summary>
		/// 報酬アイテムリスト (※QuestResultItemのIDと紐づいているリソースID&リソースバージョンを取得するためにString(ID)でケツ)
		/// </summary>
		public List<string> itemList = null;

		public QuestClearRewardInfo() {}

		/// <summary>
		/// Reads the quest number from "a" and the reward ids from "b". Each element is cast to
		/// string, so a null element stays null and a non-string element throws.
		/// </summary>
		public static QuestClearRewardInfo FromObject(IDictionary<string, object> pack) {
			var o = new QuestClearRewardInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.questNo = TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				var items1 = pack[key] as IList<object>;
				o.itemList = new List<string>();
				for (int i = 0; i < items1.Count; i++) {
					o.itemList.Add((string) items1[i]);
				}
			}
			return o;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", this.questNo);
			// Unlike the list fields elsewhere in this file, itemList is stored as is, so a null
			// list goes out as null. FromObject then skips it and leaves itemList null.
			pack.Add("b", this.itemList);
			return pack;
		}

	} // class QuestClearRewardInfo


	/// <summary>
	/// Keeps one byte per completion flag and exposes the first four as booleans. A byte counts as
	/// cleared when it is greater than zero.
	/// </summary>
	public class QuestCompleteInfo
	{
		/// <summary>
		/// ID順
		/// 0: アークスクエストクリア判定
		/// 1: 第一章：始まりの空の先へ
		/// 2: 第二章：安息の地を守れ
		/// 3: 第三章：新たなる未来を目指して
		/// </summary>
		public byte[] clearStates;

		/// <summary>
		/// Each of these four properties indexes clearStates directly. They need the array to have
		/// been filled with at least four entries, otherwise they throw.
		/// </summary>
		public bool isArksCleared{
			get{
				return 0 < this.clearStates[0];
			}
		}

		public bool isStoryEp1Cleared{
			get{
				return 0 < this.clearStates[1];
			}
		}
		
		public bool isStoryEp2Cleared{
			get{
				return 0 < this.clearStates[2];
			}
		}

		public bool isStoryEp3Cleared{
			get{
				return 0 < this.clearStates[3];
			}
		}

		public QuestCompleteInfo(){}

		public static QuestCompleteInfo FromObject(IDictionary<string, object> pack){
			QuestCompleteInfo o = new QuestCompleteInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// The array length follows the number of entries received, so one entry gives a
				// one-element array. Without key "a", clearStates stays null.
				var states = TypeConv.boxEachByte(pack[key]) as IList<object>;
				o.clearStates = new byte[states.Count]; 
				for (int i = 0; i < states.Count; i++) {
					o.clearStates[i] = TypeConv.toByte(states[i]);
				}
			}
			return o;
		}

		public virtual IDictionary<string, object> ToObject(){
			IDictionary<string, object> pack = new Dictionary<string, object>();
			// The byte array itself is stored, not a list of boxed bytes as FromObject receives
			// through TypeConv.boxEachByte.
			pack.Add("a", this.clearStates);
			return pack;
		}
	} // class QuestCompleteInfo


	/// <summary>
	/// クエスト討伐数
	/// </summary>
	public class QuestCounterInfo
	{
		/// <summary>
		/// アークス掲示板を受注しているか
		/// </summary>
		public bool hasReceivedArksQuest = false;
		
		/// <summary>
		/// エリア・クエストのサマリ
		/// </summary>
		public List<AreaSummary> areaList = null;

		/// <summary>
		/// Returns null when areaList is null or empty, or when no area of the category has any
		/// quest. Otherwise it takes the area with the largest areaNo, and on ties the last one in
		/// list order. In that area it returns the quest with the largest questNo, again the last
		/// on ties.
		/// </summary>
		public QuestSummary getLastQuestOrNull(AreaCategory category){
			if (this.areaList == null || this.areaList.Count == 0) {
				return null;
			}
			// Areas with an empty questList are dropped first, so the chosen area always has a
			// quest to return.
			List<AreaSummary> areas = this.areaList
				.Where(a => a.category == category && a.questList.Count > 0)
				.ToList();

			if (areas.Count == 0) {
				return null;
			}
			// Example: areas numbered 1, 3, 3 in list order give a maximum of 3. Where keeps both
			// areas numbered 3, and Last picks the second of them.
			AreaSummary lastArea = areas.Where(a => a.areaNo == areas.Select(_a => _a).Max(_a => _a.areaNo)).Last();
			QuestSummary lastQuest = lastArea.questList.Where(q => q.questNo == lastArea.questList.Select(_q => _q).Max(_q => _q.questNo)).Last();
			return lastQuest;
		}
		
		public QuestCounterInfo() {}

		/// <summary>
		/// Reads the notice-board flag from "a" by unboxing cast and the area summaries from "b"
		/// through AreaSummary.FromObject.
		/// </summary>
		public static QuestCounterInfo FromObject(IDictionary<string, object> pack) {
			var o = new QuestCounterInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.hasReceivedArksQuest = (bool) pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				var areaList1 = pack[key] as IList<object>;
				o.areaList = new List<AreaSummary>();
				for (int i = 0; i < areaList1.Count; i++) {
					o.areaList.Add(AreaSummary.FromObject(areaList1[i] as IDictionary<string, object>));
				}
			}
			return o;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", this.hasReceivedArksQuest);
			// A null areaList is written as an empty list, so after a round trip areaList is empty
			// rather than null.
			var areaList1 = new List<IDictionary<string, object>>();
			if (this.areaList != null) {
				foreach (var v in this.areaList) {
					areaList1.Add(v.ToObject());
				}
			}
			pack.Add("b", areaList1);
			return pack;
		}

	} // class QuestCounterInfo


	/// <summary>
	/// クエストリザルト情報
	/// </summary>
	public class QuestResultInfo
	{
		/// <summary>
		/// クエストランク
		/// </summary>
		public ResultRank resultRank;

		/// <summary>
		/// 追加経験値(ボーナスなしの経験値)
		/// </summary>
		public uint addExp1 = 0;

		/// <summary>
		/// 追加メセタ(ボーナスなしのメセタ)
		/// </summary>
		public long addMeseta1 = 0;

		/// <summary>
		/// 追加経験値(ボーナス分だけの経験値)
		/// </summary>
		public uint addExp2 = 0;

		/// <summary>
		/// 追加メセタ(ボーナス分だけのメセタ)
		/// </summary>
		public long addMeseta2 = 0;

		/// <summary>
		/// エリアメダル取得数 (累計)
		/// </summary>
		public uint areaMedalTotal = 0;

		/// <summary>
		/// エリアメダル取得数 (最大)
		/// </summary>
		public uint areaMedalMax = 0;

		/// <summary>
		/// メダルボーナス取得報酬
		/// </summary>
		public MedalBonusReceipt receiptMedalBonus;

		/// <summary>
		/// 次エリア解放
		/// </summary>
		public uint nextAreaOpened = 0;

		/// <summary>
		/// 次クエスト解放
		/// </summary>
		public uint nextQuestOpened = 0;

		public QuestResultInfo() {}

		/// <summary>
		/// Reads keys "a" to "j". The two enum fields are read as int and cast, and the experience
		/// and medal counts use TypeConv.toUInt.
		/// </summary>
		public static QuestResultInfo FromObject(IDictionary<string, object> pack) {
			var o = new QuestResultInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// The cast from int does not check that the value is defined in ResultRank, so an
				// unknown number is kept as is.
				o.resultRank = (ResultRank) TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addExp1 = TypeConv.toUInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addMeseta1 = TypeConv.toLong(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addExp2 = TypeConv.toUInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addMeseta2 = TypeConv.toLong(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.areaMedalTotal = TypeConv.toUInt(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.areaMedalMax = TypeConv.toUInt(pack[key]);
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null) {
				// As with resultRank, any int is accepted as a MedalBonusReceipt without a range
				// check.
				o.receiptMedalBonus = (MedalBonusReceipt) TypeConv.toInt(pack[key]);
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.nextAreaOpened = TypeConv.toUInt(pack[key]);
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.nextQuestOpened = TypeConv.toUInt(pack[key]);
			}
			return o;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			// Both enums are written as int, which matches the TypeConv.toInt reads in FromObject.
			pack.Add("a", (int) this.resultRank);
			pack.Add("b", this.addExp1);
			pack.Add("c", this.addMeseta1);
			pack.Add("d", this.addExp2);
			pack.Add("e", this.addMeseta2);
			pack.Add("f", this.areaMedalTotal);
			pack.Add("g", this.areaMedalMax);
			pack.Add("h", (int) this.receiptMedalBonus);
			pack.Add("i", this.nextAreaOpened);
			pack.Add("j", this.nextQuestOpened);
			return pack;
		}

	} // class QuestResultInfo

	/// <summary>
	/// Result data for urgent quests. Keys "a" to "e" match QuestResultInfo's rank, experience and
	/// meseta fields, but keys "f" to "h" hold subjugation points and the raid-boss flag instead of
	/// medal data.
	/// </summary>
	public class UrgentQuestResultInfo {
		/// <summary>
		/// クエストランク
		/// </summary>
		public ResultRank resultRank;

		/// <summary>
		/// 追加経験値(ボーナスなしの経験値)
		/// </summary>
		public uint addExp1 = 0;

		/// <summary>
		/// 追加メセタ(ボーナスなしのメセタ)
		/// </summary>
		public long addMeseta1 = 0;

		/// <summary>
		/// 追加経験値(ボーナス分だけの経験値)
		/// </summary>
		public uint addExp2 = 0;

		/// <summary>
		/// 追加メセタ(ボーナス分だけのメセタ)
		/// </summary>
		public long addMeseta2 = 0;

		/// <summary>
		/// 討伐ポイント(本イベントで得られたポイント)
		/// </summary>
		public int subjugationPoint = 0;

		/// <summary>
		/// 討伐ポイント(累計)
		/// </summary>
		public int totalSubjugationPoint = 0;

		/// <summary>
		/// ラストアタックで撃破したかのフラグ
		/// </summary>
		public bool isDownRaidBoss = false;

		public UrgentQuestResultInfo(){}

		/// <summary>
		/// Same read pattern as QuestResultInfo for "a" to "e". Key "h" is unboxed directly to
		/// bool, so it needs a boxed bool value.
		/// </summary>
		public static UrgentQuestResultInfo FromObject(IDictionary<string, object> pack) {
			var o = new UrgentQuestResultInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.resultRank = (ResultRank) TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addExp1 = TypeConv.toUInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addMeseta1 = TypeConv.toLong(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addExp2 = TypeConv.toUInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addMeseta2 = TypeConv.toLong(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.subjugationPoint = TypeConv.toInt(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.totalSubjugationPoint = TypeConv.toInt(pack[key]);
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.isDownRaidBoss = (bool) pack[key];
			}
			return o;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			// The rank is written as int to match the TypeConv.toInt read in FromObject.
			pack.Add("a", (int) this.resultRank);
			pack.Add("b", this.addExp1);
			pack.Add("c", this.addMeseta1);
			pack.Add("d", this.addExp2);
			pack.Add("e", this.addMeseta2);
			pack.Add("f", this.subjugationPoint);
			pack.Add("g", this.totalSubjugationPoint);
			pack.Add("h", this.isDownRaidBoss);
			return pack;
		}
	}

	/// <summary>
	/// Result data for tower quests: a BlockResultRank under "a", experience under "b" and meseta
	/// under "c".
	/// </summary>
	public class TowerQuestResultInfo {
		/// <summary>
		/// クエストランク
		/// </summary>
		public Talreria.Common.O.Response.BlockResultRank resultRank;

		public uint addExp = 0;
		public long addMeseta = 0;

		public TowerQuestResultInfo() {}

		/// <summary>
		/// The rank is cast from int without a range check, and the other two fields keep 0 when
		/// their keys are absent.
		/// </summary>
		public static TowerQuestResultInfo FromObject(IDictionary<string, object> pack) {
			var o = new TowerQuestResultInfo();
			if (pack == null) return o;

			string key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.resultRank = (Talreria.Common.O.Response.BlockResultRank) TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addExp = TypeConv.toUInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null) {
				o.addMeseta = TypeConv.toLong(pack[key]);
			}
			return o;
		}

		/// <summary>
		/// All three keys are always written, with the rank converted to int so FromObject can read
		/// it back through TypeConv.toInt.
		/// </summary>
		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", (int) this.resultRank);
			pack.Add("b", this.addExp);
			pack.Add("c", this.addMeseta);
			return pack;
		}

	} // class TowerQuestResultInfo
} // namespace Talreria.Common.O.Quest
