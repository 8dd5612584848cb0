/*
 * Holds one chip's per-instance values and converts them to and from a string-keyed dictionary
 * whose keys are the single letters "a" to "s". FromObject builds a new instance and copies in
 * each entry that is present and non-null, converting it to the field's type. ToObject writes
 * every field back under the same letter. Because both methods share one key table, a dictionary
 * made by ToObject and read by FromObject restores every field, so a new field needs its letter
 * added to both methods.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Chip {
	/// <summary>
	/// チップ可変パラメータ。
	/// 参照：【Dc18900】
	/// </summary>
	public class ChipDynamicParams {

		// 構成パラメータ。

		/// <summary>
		/// チップ一意識別番号。
		/// </summary>
		public long itemno;
		/// <summary>
		/// チップタイプ。
		/// 参照：【C18900】
		/// </summary>
		public int type;

		/// <summary>
		/// ロックフラグ。
		/// </summary>
		public long lockflg;
		/// <summary>
		/// チップレベル。
		/// </summary>
		public long chiplevel;
		/// <summary>
		/// チップ取得経験値。
		/// </summary>
		public long chipexp;
		/// <summary>
		/// アビリティレベル。
		/// </summary>
		public long abilitylevel;
		/// <summary>
		/// マウントフラグ。
		/// 0:セットしていない,1:セットしている
		/// </summary>
		public byte ismobile;

		/// <summary>
		/// チップマスターのアビリティID。
		/// 参照：【C18900】
		/// </summary>
		public int abilityid;
		/// <summary>
		/// 次のチップマスターの参照ID。
		/// 参照：【C18900】
		/// </summary>
		public int next;
		/// <summary>
		/// アビリティ属性強化値(複合チップのみ)。
		/// </summary>
		public int boostelement;
		/// <summary>
		/// HP強化値(複合チップのみ)。
		/// </summary>
		public int boosthp;
		/// <summary>
		/// TP強化値(複合チップのみ)。
		/// </summary>
		public int boosttp;

		/// <summary>
		/// テクニクスリリース値。
		/// </summary>
		public double release;
		/// <summary>
		/// アビリティ発動時に決定するグループ番号。
		/// </summary>
		public short abilitygroupno;
		/// <summary>
		/// アビリティ名。
		/// </summary>
		public string abilityname;
		/// <summary>
		/// アビリティ上限レベル。
		/// 参照：【Cabilitylevel】
		/// </summary>
		public byte abilitymaxlevel;
		/// <summary>
		/// アビリティ種別。
		/// 0:消費型
		/// 1:発動型
		/// 2:Boost
		/// 3:習得型
		/// 4:習得型(MAX)
		/// </summary>
		public byte abilitytype;
		/// <summary>
		/// アビリティ制限-武器。
		/// </summary>
		public long abilitylimitweapon;
		/// <summary>
		/// アビリティ制限-武器種。
		/// 参照：【Cabilitybonusclass】
		/// </summary>
		public int abilitybonusclass;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public ChipDynamicParams() {
		}

		/// <summary>
		/// IDictionary&lt;string, object&gt;から自身を生成しクローンを返す。
		/// </summary>
		/// <param name="pack">自身のIDictionary&lt;string, object&gt;</param>
		/// <returns>自身のポインタ</returns>
		public static ChipDynamicParams FromObject(IDictionary<string, object> pack) {
			// クローン用インスタンス生成。
			ChipDynamicParams clonedQuest = new ChipDynamicParams();
			// パラメータがなければクローン返却。
			if (pack == null) {
				// A null dictionary is not an error: the caller gets an instance whose numbers are
				// all zero and whose abilityname is null.
				return clonedQuest;
			}

			// 配列から値の取得。
			string key;

			// チップ一意識別番号。参照：【Dc18900】 というのはサーバモジュールのコメント。
			key = "a";
			// Each field uses the same guard: a missing key or a null value leaves the field at
			// its default. For example, a dictionary holding only "a" yields an instance with
			// itemno set and every other number zero.
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.itemno = MsgPack.TypeConv.toLong(pack[key]);
			}
			// チップタイプ。参照：【C18900】
			key = "b";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.type = MsgPack.TypeConv.toInt(pack[key]);
			}

			// ロックフラグ。
			key = "c";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.lockflg = MsgPack.TypeConv.toLong(pack[key]);
			}
			// チップレベル。
			key = "d";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.chiplevel = MsgPack.TypeConv.toLong(pack[key]);
			}
			// チップ取得経験値。
			key = "e";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.chipexp = MsgPack.TypeConv.toLong(pack[key]);
			}
			// アビリティレベル。
			key = "f";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilitylevel = MsgPack.TypeConv.toLong(pack[key]);
			}
			// マウントフラグ。0:セットしていない,1:セットしている
			key = "g";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				// ismobile is a byte flag; the field comment gives 0 and 1 as its values, and
				// nothing here rejects any other value.
				clonedQuest.ismobile = MsgPack.TypeConv.toByte(pack[key]);
			}

			// チップマスターのアビリティID。参照：【C18900】
			key = "h";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilityid = MsgPack.TypeConv.toInt(pack[key]);
			}
			// 次のチップマスターの参照ID。参照：【C18900】
			key = "i";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.next = MsgPack.TypeConv.toInt(pack[key]);
			}
			// アビリティ属性強化値(複合チップのみ)
			key = "j";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.boostelement = MsgPack.TypeConv.toInt(pack[key]);
			}
			// HP強化値(複合チップのみ)
			key = "k";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.boosthp = MsgPack.TypeConv.toInt(pack[key]);
			}
			// TP強化値(複合チップのみ)
			key = "l";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.boosttp = MsgPack.TypeConv.toInt(pack[key]);
			}

			// テクニクスリリース値。
			key = "m";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				// ※「MsgPack.TypeConv.toDouble()」が無いので数値キャストで回避。
				clonedQuest.release = System.Convert.ToDouble(pack[key], System.Globalization.CultureInfo.InvariantCulture);
			}

			// アビリティ発動時に決定するグループ番号。
			key = "n";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilitygroupno = MsgPack.TypeConv.toShort(pack[key]);
			}
			// アビリティ名。
			key = "o";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				// This is a direct cast, not a conversion, so a non-string value under "o" throws
				// InvalidCastException.
				clonedQuest.abilityname = (string)pack[key];
			}
			// アビリティ上限レベル。参照：【Cabilitylevel】
			key = "p";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilitymaxlevel = MsgPack.TypeConv.toByte(pack[key]);
			}
			// アビリティ種別。0:消費型 1:発動型 2:Boost 3:習得型 4:習得型(MAX)
			key = "q";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilitytype = MsgPack.TypeConv.toByte(pack[key]);
			}
			// アビリティ制限-武器
			key = "r";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilitylimitweapon = MsgPack.TypeConv.toLong(pack[key]);
			}
			// アビリティ制限-武器種。参照：【Cabilitybonusclass】
			key = "s";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				clonedQuest.abilitybonusclass = MsgPack.TypeConv.toInt(pack[key]);
			}

			return clonedQuest;
		}

		/// <summary>
		/// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
		/// </summary>
		/// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
		public virtual IDictionary<string, object> ToObject() {
			// A fresh dictionary is built on each call, so the caller may change it without
			// changing this instance's fields.
			IDictionary<string, object> pack = new Dictionary<string, object>();

			// Every field is written, including zero and null ones, and each is boxed as its own
			// field type (long, int, byte, short, double or string). Add throws on a repeated key,
			// so each letter must stay unique.
			pack.Add("a", itemno);
			pack.Add("b", type);

			pack.Add("c", lockflg);
			pack.Add("d", chiplevel);
			pack.Add("e", chipexp);
			pack.Add("f", abilitylevel);
			pack.Add("g", ismobile);

			pack.Add("h", abilityid);
			pack.Add("i", next);
			pack.Add("j", boostelement);
			pack.Add("k", boosthp);
			pack.Add("l", boosttp);

			pack.Add("m", release);

			pack.Add("n", abilitygroupno);
			pack.Add("o", abilityname);
			pack.Add("p", abilitymaxlevel);
			pack.Add("q", abilitytype);
			pack.Add("r", abilitylimitweapon);
			pack.Add("s", abilitybonusclass);

			return pack;
		}


	}
}
