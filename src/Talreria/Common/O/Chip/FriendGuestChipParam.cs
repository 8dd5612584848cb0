/*
 * Carries the chip data sent for a friend guest and converts it to and from a dictionary keyed "a"
 * to "o". FromObject copies each present, non-null entry into a new instance, and ToObject writes
 * all fifteen fields back under the same letters, so the two methods must change together. The
 * letters belong to this class alone: "f" here is exp, while in ChipDynamicParams it is
 * abilitylevel, so neither class's FromObject can read the other's dictionary correctly.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Chip {
	/// <summary>
	/// フレンドゲスト送信チップの情報
	/// </summary>
	public class FriendGuestChipParam {

		// 構成パラメータ。

		public int masterno;
		/// <summary>
		/// chipname and abilityname are the only reference fields; they stay null when their keys
		/// are absent.
		/// </summary>
		public string chipname;
		public int cost;
		public int chiplevel;
		public int abilitylevel;
		public int exp;

		public int next;
		public int abilityid;
		public int abilitygroupno;
		public string abilityname;
		public int abilitytype;
		
		public int tpbase;
		public int boostelement;
		public int boosthp;
		public int boosttp;
		
		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public FriendGuestChipParam() {
		}

		/// <summary>
		/// IDictionary&lt;string, object&gt;から自身を生成しクローンを返す。
		/// </summary>
		/// <param name="pack">自身のIDictionary&lt;string, object&gt;</param>
		/// <returns>自身のポインタ</returns>
		public static FriendGuestChipParam FromObject(IDictionary<string, object> pack) {
			// クローン用インスタンス生成。
			FriendGuestChipParam fgcp = new FriendGuestChipParam();
			// パラメータがなければクローン返却。
			if (pack == null) {
				// A null dictionary gives an instance with every number zero and both strings
				// null.
				return fgcp;
			}

			// 配列から値の取得。
			string key;

			// An absent key or a null value is skipped, so that field keeps the default of a new
			// instance.
			key = "a";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.masterno = MsgPack.TypeConv.toInt(pack[key]);
			}

			key = "b";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				// This value is cast rather than converted, so a non-string under "b" throws
				// InvalidCastException; "j" for abilityname follows the same rule.
				fgcp.chipname = (string)pack[key];
			}
			key = "c";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.cost = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.chiplevel = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.abilitylevel = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.exp = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.next = MsgPack.TypeConv.toInt(pack[key]);
			}

			key = "h";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.abilityid = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "i";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.abilitygroupno = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "j";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.abilityname = (string)pack[key];
			}
			key = "k";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.abilitytype = MsgPack.TypeConv.toInt(pack[key]);
			}

			key = "l";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.tpbase = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "m";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.boostelement = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "n";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.boosthp = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "o";
			if (pack.ContainsKey(key) &&
				pack[key] != null) {
				fgcp.boosttp = MsgPack.TypeConv.toInt(pack[key]);
			}

			return fgcp;
		}

		/// <summary>
		/// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
		/// </summary>
		/// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
		public virtual IDictionary<string, object> ToObject() {
			// All fields are written, null strings included, so the returned dictionary always has
			// fifteen entries.
			IDictionary<string, object> pack = new Dictionary<string, object>();

			pack.Add("a", this.masterno);
			pack.Add("b", this.chipname);
			pack.Add("c", this.cost);
			pack.Add("d", this.chiplevel);
			pack.Add("e", this.abilitylevel);
			pack.Add("f", this.exp);
			pack.Add("g", this.next);

			pack.Add("h", this.abilityid);
			pack.Add("i", this.abilitygroupno);
			pack.Add("j", this.abilityname);
			pack.Add("k", this.abilitytype);

			pack.Add("l", this.tpbase);
			pack.Add("m", this.boostelement);
			pack.Add("n", this.boosthp);
			pack.Add("o", this.boosttp);

			return pack;
		}


	}
}
