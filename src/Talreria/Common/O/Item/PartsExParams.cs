/*
 * Packs a parts item's single extra parameter, resourceassign, under key "a". FromObject leaves it
 * 0 when pack is null or the key is missing or null, and ToObject always writes it.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Item
{
	/// <summary>
	/// パーツ追加パラメータ
	/// </summary>
	public class PartsExParams : CharaItemExParams
	{
		/// <summary>リソースアサイン</summary>
		public int resourceassign;

		public PartsExParams()
		{
		}

		/// <summary>
		/// パケットからインスタンスを生成する
		/// </summary>
		public static PartsExParams FromObject(IDictionary<string, object> pack)
		{
			PartsExParams instance = new PartsExParams();
			if (pack == null)
			{
				return instance;
			}

			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// A value sent as ulong 18446744073709551615 wraps to -1 here.
				instance.resourceassign = MsgPack.TypeConv.toInt(pack[key]);
			}
			return instance;
		}

		/// <summary>
		/// パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", resourceassign);
			return pack;
		}
	}
}
