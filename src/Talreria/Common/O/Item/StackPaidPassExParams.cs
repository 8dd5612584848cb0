/*
 * Holds a paid pass's extra parameters: a paid function, an effect length in days and an effect
 * value. These are followed by the inherited carryable, despcategory and usable fields. FromObject
 * reads keys a to f into them and ToObject writes them back under the same keys, so ToObject's
 * output is valid input to FromObject.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタック有料パス追加パラメータ
	/// </summary>
	public class StackPaidPassExParams : StackCommonExParams
	{
		/// <summary>有料機能</summary>
		public int paidfunction;
		/// <summary>効果時間（日）</summary>
		public int effectdays;
		/// <summary>効果値</summary>
		public int effectvalue;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackPaidPassExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackPaidPassExParams FromObject (IDictionary<string, object> pack)
		{
			StackPaidPassExParams instance = new StackPaidPassExParams ();
	
			// A null pack gives an instance with every field at 0.
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.paidfunction = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				// effectdays is taken as a whole number of days with no range check, so zero or
				// negative values pass through as they are.
				instance.effectdays = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.effectvalue = MsgPack.TypeConv.toInt (pack [key]);
			}

			// The inherited fields take d to f here, the same letters StackPaidTicketExParams
			// uses, so the two classes share one pack layout.
			key = "d";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.carryable = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "e";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.despcategory = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "f";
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
			pack.Add ("a", paidfunction);
			pack.Add ("b", effectdays);
			pack.Add ("c", effectvalue);
			pack.Add ("d", carryable);
			pack.Add ("e", despcategory);
			pack.Add ("f", usable);
			return pack;
		}
	}
}
