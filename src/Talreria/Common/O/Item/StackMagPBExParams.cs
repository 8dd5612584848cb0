/*
 * Holds a stack item's extra parameters: a pbtype and pbindex pair plus the inherited carryable,
 * despcategory and usable fields. FromObject reads them from keys a to e and ToObject writes them
 * back under the same keys, so each field's letter must match in both methods.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタックマグPB追加パラメータ
	/// </summary>
	public class StackMagPBExParams : StackCommonExParams
	{
		/// <summary>PBアビリティ種別</summary>
		public int pbtype;
		/// <summary>PBアビリティ番号</summary>
		public int pbindex;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackMagPBExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackMagPBExParams FromObject (IDictionary<string, object> pack)
		{
			StackMagPBExParams instance = new StackMagPBExParams ();
	
			// A null pack gives an instance with every field 0, the same result as a pack that has
			// none of the keys.
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.pbtype = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.pbindex = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields start at c here, after pbtype and pbindex, so the same letter
			// names a different field than in the classes without own fields.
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
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", pbtype);
			pack.Add ("b", pbindex);
			pack.Add ("c", carryable);
			pack.Add ("d", despcategory);
			pack.Add ("e", usable);
			return pack;
		}
	}
}
