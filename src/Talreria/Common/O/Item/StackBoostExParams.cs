/*
 * Reads and writes a stack boost item's extra parameters as a packet dictionary. Its 25 own int
 * fields sit under the single letters "a" to "y", and the three fields inherited from
 * StackCommonExParams sit under "z", "aa" and "ab". FromObject is declared new, so it hides the
 * base FromObject: a call made through the StackCommonExParams name runs the base version and
 * reads different keys. ToObject always writes all 28 keys, and FromObject sets only the keys that
 * are present and non-null.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタックブーストアイテム追加パラメータ
	/// </summary>
	public class StackBoostExParams : StackCommonExParams
	{
		/// <summary>格闘値ブースト値（固定値）</summary>
		public int strikeboostfix;
		/// <summary>格闘値ブースト値（倍率）</summary>
		public int strikeboostratio;
		/// <summary>射撃値ブースト値（固定値）</summary>
		public int firearmboostfix;
		/// <summary>射撃値ブースト値（倍率）</summary>
		public int firearmboostratio;
		/// <summary>法撃値ブースト値（固定値）</summary>
		public int technicboostfix;
		/// <summary>法撃値ブースト値（倍率）</summary>
		public int technicboostratio;
		/// <summary>技値ブースト値（固定値）</summary>
		public int skillboostfix;
		/// <summary>技値ブースト値（倍率）</summary>
		public int skillboostratio;
		/// <summary>防護値ブースト値（固定値）</summary>
		public int defenceboostfix;
		/// <summary>防護値ブースト値（倍率）</summary>
		public int defenceboostratio;
		/// <summary>反応値ブースト値（固定値）</summary>
		public int reflexesboostfix;
		/// <summary>反応値ブースト値（倍率）</summary>
		public int reflexesboostratio;
		/// <summary>精神値ブースト値（固定値）</summary>
		public int mentalboostfix;
		/// <summary>精神値ブースト値（倍率）</summary>
		public int mentalboostratio;
		/// <summary>体力ブースト値（固定値）</summary>
		public int hpboostfix;
		/// <summary>体力ブースト値（倍率）</summary>
		public int hpboostratio;
		/// <summary>PPブースト値（固定値）</summary>
		public int ppboostfix;
		/// <summary>PPブースト値（倍率）</summary>
		public int ppboostratio;
		/// <summary>クリティカル発生率</summary>
		public int criticaluprate;
		/// <summary>経験値取得量▲</summary>
		public int expuprate;
		/// <summary>レアドロップ発生率▲</summary>
		public int raredropuprate;
		/// <summary>メセタ入手量▲</summary>
		public int mesetauprate;
		/// <summary>バフ重複処理種別</summary>
		public int duplicatecontroltype;
		/// <summary>バフ重複処理順位</summary>
		public int duplicatecontrollevel;
		/// <summary>効果時間（分）</summary>
		public int effecttimeminute;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackBoostExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackBoostExParams FromObject (IDictionary<string, object> pack)
		{
			// With a null pack this instance is returned with all 28 fields 0, the inherited
			// carryable, despcategory and usable included.
			StackBoostExParams instance = new StackBoostExParams ();
	
			if (pack == null) {
				return instance;
			}

			// One key variable feeds ContainsKey and both indexer reads, so each field's key is
			// written once per block.
			string key;

			key = "a";
			// ContainsKey runs before the indexer, because a Dictionary indexer throws
			// KeyNotFoundException for a missing key. The null check leaves the field at 0 when
			// the sender wrote an explicit nil.
			if (pack.ContainsKey (key) && pack [key] != null) {
				// toInt wraps any numeric width to int, so a ulong 18446744073709551615 arrives as
				// -1.
				instance.strikeboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.strikeboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.firearmboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.firearmboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.technicboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.technicboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// Fields are read independently: a pack holding only "h" sets skillboostratio and
				// leaves the other 27 fields at 0.
				instance.skillboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.defenceboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "j";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.defenceboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "k";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.reflexesboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "l";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.reflexesboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "m";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.mentalboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "n";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.mentalboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "o";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.hpboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "p";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.hpboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "q";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.ppboostfix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "r";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.ppboostratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "s";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.criticaluprate = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "t";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.expuprate = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "u";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.raredropuprate = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "v";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.mesetauprate = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "w";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// No range is checked. Any number the sender writes, negative included, is stored
				// as it arrives after int wrapping.
				instance.duplicatecontroltype = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "x";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.duplicatecontrollevel = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "y";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// Stored in the unit the sender used, with no conversion here.
				instance.effecttimeminute = MsgPack.TypeConv.toInt (pack [key]);
			}

			// After "y" the keys continue with "z" and then two letters. These three inherited
			// fields are not under the "a", "b" and "c" that StackCommonExParams.FromObject uses
			// for them.
			key = "z";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// The inherited field is set directly because the base FromObject is never called
				// here.
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "aa";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "ab";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.usable = MsgPack.TypeConv.toInt (pack [key]);
			}
	
			// The result can be used through a StackCommonExParams reference, but only this method
			// reads the boost layout.
			return instance;
		}

		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// ToObject is an override, so calling it through a StackCommonExParams or
			// CharaItemExParams reference still writes this class's 28 keys. The reading side must
			// call StackBoostExParams.FromObject by name.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			// Values go in as boxed ints, and toInt on the reading side accepts them back
			// unchanged.
			pack.Add ("a", strikeboostfix);
			pack.Add ("b", strikeboostratio);
			pack.Add ("c", firearmboostfix);
			pack.Add ("d", firearmboostratio);
			pack.Add ("e", technicboostfix);
			pack.Add ("f", technicboostratio);
			pack.Add ("g", skillboostfix);
			pack.Add ("h", skillboostratio);
			pack.Add ("i", defenceboostfix);
			pack.Add ("j", defenceboostratio);
			pack.Add ("k", reflexesboostfix);
			pack.Add ("l", reflexesboostratio);
			pack.Add ("m", mentalboostfix);
			pack.Add ("n", mentalboostratio);
			pack.Add ("o", hpboostfix);
			pack.Add ("p", hpboostratio);
			pack.Add ("q", ppboostfix);
			pack.Add ("r", ppboostratio);
			pack.Add ("s", criticaluprate);
			pack.Add ("t", expuprate);
			pack.Add ("u", raredropuprate);
			pack.Add ("v", mesetauprate);
			pack.Add ("w", duplicatecontroltype);
			pack.Add ("x", duplicatecontrollevel);
			pack.Add ("y", effecttimeminute);
			// pack.Add throws ArgumentException on a repeated key. A new field therefore needs a
			// key that is not yet used, and the same key on both the FromObject and ToObject side.
			pack.Add ("z", carryable);
			pack.Add ("aa", despcategory);
			pack.Add ("ab", usable);
			return pack;
		}
	}
}
