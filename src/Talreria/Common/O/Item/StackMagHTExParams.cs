/*
 * Holds a stack item's extra parameters: a skill index and a mag value setting index, plus the
 * carryable, despcategory and usable fields inherited from StackCommonExParams. FromObject fills
 * an instance from a string-keyed pack. ToObject writes the same five fields under the same
 * letters, so its output is valid input to FromObject.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタックマグHT追加パラメータ
	/// </summary>
	public class StackMagHTExParams : StackCommonExParams
	{
		/// <summary>スキルの紐づけ先index</summary>
		public int skillindex;
		/// <summary>マグ時値設定番号</summary>
		public int magindex;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackMagHTExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackMagHTExParams FromObject (IDictionary<string, object> pack)
		{
			StackMagHTExParams instance = new StackMagHTExParams ();
	
			// A null pack is not an error; the caller gets an instance with every field at 0.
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
				instance.magindex = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields come after this class's own two, so here they sit at c to e.
			// Classes with no own fields put them at a to c, so a pack must be read by the class
			// that wrote it.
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
			// Add throws on a repeated key, so a new field needs an unused letter.
			pack.Add ("a", skillindex);
			pack.Add ("b", magindex);
			pack.Add ("c", carryable);
			pack.Add ("d", despcategory);
			pack.Add ("e", usable);
			return pack;
		}
	}
}
