/*
 * Holds a stack item's trigger attack settings: an action, a level adjustment and a condition. It
 * also carries the inherited carryable, despcategory and usable fields, for six fields in all.
 * FromObject reads them from keys a to f, and ToObject writes them back under the same keys in the
 * same order.
 */
using System.Collections;
using System.Collections.Generic;


namespace Talreria.Common.O.Item
{
	/// <summary>
	///  スタックマグTA追加パラメータ
	/// </summary>
	public class StackMagTAExParams : StackCommonExParams
	{
		/// <summary>トリガーアタック発動アクション</summary>
		public int triggerattackaction;
		/// <summary>トリガーアタック発動レベル補正</summary>
		public int triggerattacklevel;
		/// <summary>トリガーアタック発動条件</summary>
		public int triggerattackcondition;

		/// <summary>
		///  コンストラクタ
		/// </summary>
		public StackMagTAExParams ()
		{
		}

		/// <summary>
		///  パケットからインスタンスを生成する
		/// </summary>
		public static new StackMagTAExParams FromObject (IDictionary<string, object> pack)
		{
			StackMagTAExParams instance = new StackMagTAExParams ();
	
			// A null pack returns an instance with all six fields at 0.
			if (pack == null) {
				return instance;
			}

			string key;

			key = "a";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.triggerattackaction = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "b";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.triggerattacklevel = MsgPack.TypeConv.toInt (pack [key]);
			}

			key = "c";
			if (pack.ContainsKey (key) && pack [key] != null) {
				instance.triggerattackcondition = MsgPack.TypeConv.toInt (pack [key]);
			}

			// With three own fields, the inherited ones move to d, e and f. A pack from a class
			// whose inherited fields sit at a to c would land in the trigger attack fields here.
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
			// Zeros are written too, so the pack always holds all six keys.
			IDictionary<string, object> pack = new Dictionary<string, object> ();
			pack.Add ("a", triggerattackaction);
			pack.Add ("b", triggerattacklevel);
			pack.Add ("c", triggerattackcondition);
			pack.Add ("d", carryable);
			pack.Add ("e", despcategory);
			pack.Add ("f", usable);
			return pack;
		}
	}
}
