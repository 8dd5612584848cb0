/*
 * Holds a stack item's extra parameters made up only of the inherited carryable, despcategory and
 * usable fields, at keys a, b and c. FromObject reads them from a string-keyed pack and ToObject
 * writes them under the same keys, so the output of one can be read by the other.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタックマグLV追加パラメータ
	/// </summary>
	public class StackMagLVExParams : StackCommonExParams
	{
		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackMagLVExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackMagLVExParams FromObject (IDictionary<string, object> pack)
		{
			StackMagLVExParams instance = new StackMagLVExParams ();
	
			// A null pack returns an instance with all three fields at 0.
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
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
			// Every field is written, zeros included, so the pack always holds all three keys.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", carryable);
			pack.Add ("b", despcategory);
			pack.Add ("c", usable);
			return pack;
		}
	}
}
