/*
 * Reads and writes a stack mag AA item's parameters as a packet dictionary. Its two own int fields
 * sit under "a" and "b", and the three inherited StackCommonExParams fields under "c", "d" and
 * "e". FromObject is declared new, hiding the base version, and sets only the keys that are
 * present and non-null. ToObject always writes all five keys.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタックマグAA追加パラメータ
	/// </summary>
	public class StackMagAAExParams : StackCommonExParams
	{
		/// <summary>オートアタックアビリティ発動カテゴリ</summary>
		public int autoattackcategory;
		/// <summary>オートアタックアビリティ番号</summary>
		public int autoattackindex;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackMagAAExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackMagAAExParams FromObject (IDictionary<string, object> pack)
		{
			StackMagAAExParams instance = new StackMagAAExParams ();
	
			// A null pack gives an instance with all five fields 0.
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.autoattackcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.autoattackindex = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields are shifted two keys down from the base layout, so carryable is
			// "c" here, not "a".
			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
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
			// An override, so this layout is written even when the instance is held as a
			// StackCommonExParams.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", autoattackcategory);
			pack.Add ("b", autoattackindex);
			pack.Add ("c", carryable);
			pack.Add ("d", despcategory);
			pack.Add ("e", usable);
			return pack;
		}
	}
}
