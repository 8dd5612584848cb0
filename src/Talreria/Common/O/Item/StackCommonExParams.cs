/*
 * Reads and writes the three int fields shared by stack items under keys "a", "b" and "c".
 * FromObject fills only the keys that are present and non-null, and ToObject always writes all
 * three. Each derived class shown stores these same fields under later keys and hides this
 * FromObject with its own.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタック共通追加パラメータ
	/// </summary>
	public class StackCommonExParams : CharaItemExParams
	{
		/// <summary>所持可能数</summary>
		public int carryable;
		/// <summary>表示カテゴリ</summary>
		public int despcategory;
		/// <summary>使用可否</summary>
		public int usable;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackCommonExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static StackCommonExParams FromObject (IDictionary<string, object> pack)
		{
			// For a null pack all three fields stay 0.
			StackCommonExParams instance = new StackCommonExParams ();
	
			if (pack == null) {
				return instance;
			}

			string key;

			// Example: a StackHealExParams pack holds skillindex under "a". Read with this
			// FromObject, that value would land in carryable, so a pack must be read by the class
			// that wrote it.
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
			// An override, so a derived instance held as this type still writes its own full key
			// layout, not these three keys.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", carryable);
			pack.Add ("b", despcategory);
			pack.Add ("c", usable);
			return pack;
		}
	}
}
