/*
 * Reads and writes a stack heal item's extra parameters as a packet dictionary. Its seven own int
 * fields sit under keys "a" to "g", and the three inherited StackCommonExParams fields under "h",
 * "i" and "j". FromObject is declared new and hides the base version. It fills only the keys that
 * are present and non-null and leaves the rest 0, while ToObject always writes all ten keys.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタック回復アイテム追加パラメータ
	/// </summary>
	public class StackHealExParams : StackCommonExParams
	{
		/// <summary>回復発動するスキルの紐づけ先index</summary>
		public int skillindex;
		/// <summary>定量回復の回復量</summary>
		public int healvaluefix;
		/// <summary>定率回復の回復率</summary>
		public int healvalueratio;
		/// <summary>HP回復判定フラグ</summary>
		public int ishpheal;
		/// <summary>PP回復判定フラグ</summary>
		public int isppheal;
		/// <summary>バッドステータス回復判定フラグ</summary>
		public int isabnormalheal;
		/// <summary>ドライブゲージ回復判定フラグ</summary>
		public int isdriveheal;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackHealExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackHealExParams FromObject (IDictionary<string, object> pack)
		{
			StackHealExParams instance = new StackHealExParams ();
	
			// A null pack gives an instance with all ten fields 0.
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.skillindex = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.healvaluefix = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.healvalueratio = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// The flag fields are plain ints with no 0/1 check here, so a value of 2 is stored
				// as 2.
				instance.ishpheal = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.isppheal = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.isabnormalheal = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "g";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.isdriveheal = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields follow the seven own fields, so carryable is under "h" here
			// rather than under "a" as in StackCommonExParams.
			key = "h";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// Set directly because the base FromObject is not called.
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "i";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "j";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.usable = MsgPack.TypeConv.toInt (pack [key]);
			}
	
			return instance;
		}

		/// <summary>
		///  パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject ()
		{
			// Writes the keys in the same layout FromObject reads, so a pack round-trips with the
			// same ten values.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", skillindex);
			pack.Add ("b", healvaluefix);
			pack.Add ("c", healvalueratio);
			pack.Add ("d", ishpheal);
			pack.Add ("e", isppheal);
			pack.Add ("f", isabnormalheal);
			pack.Add ("g", isdriveheal);
			pack.Add ("h", carryable);
			pack.Add ("i", despcategory);
			pack.Add ("j", usable);
			return pack;
		}
	}
}
