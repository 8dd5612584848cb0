/*
 * Reads and writes a costume item's seven extra int parameters as a packet dictionary keyed "a"
 * through "g". FromObject starts from a default instance and fills only the keys that are present
 * and non-null, and ToObject always writes all seven keys. A pack from ToObject passed straight to
 * FromObject therefore gives back the same values.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Item
{
	/// <summary>
	/// コスチューム追加パラメータ
	/// </summary>
	public class CostumeExParams : CharaItemExParams
	{
		/// <summary>リソースアサイン</summary>
		public int resourceassign;
		/// <summary>カラーピッカーX</summary>
		public int colorpx;
		/// <summary>カラーピッカーY</summary>
		public int colorpy;
		/// <summary>彩度</summary>
		public int colorsaturation;
		/// <summary>エフェクトID</summary>
		public int effectid;
		/// <summary>カラー変更(0以下=不可)</summary>
		public int colorchange;
		/// <summary>アクセサリ非表示(0以下=表示)</summary>
		public int offsetNode;

		public CostumeExParams()
		{
		}

		/// <summary>
		/// パケットからインスタンスを生成する
		/// </summary>
		public static CostumeExParams FromObject(IDictionary<string, object> pack)
		{
			CostumeExParams instance = new CostumeExParams();
			// A null pack yields an instance with every field 0.
			if (pack == null)
			{
				return instance;
			}

			string key;
			key = "a";
			// A missing key and a key holding null are treated alike: the field keeps 0.
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// toInt wraps whatever numeric width arrived down to int, so a long 4294967297
				// reads as 1 rather than throwing.
				instance.resourceassign = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				instance.colorpx = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				instance.colorpy = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				instance.colorsaturation = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				instance.effectid = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				instance.colorchange = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				instance.offsetNode = MsgPack.TypeConv.toInt(pack[key]);
			}
			return instance;
		}

		/// <summary>
		/// パケットオブジェクトへパック
		/// </summary>
		public override IDictionary<string, object> ToObject()
		{
			// Keys here must match the ones FromObject reads. pack.Add throws on a repeated key,
			// so each key may appear only once.
			IDictionary<string, object> pack = new Dictionary<string, object>();
			pack.Add("a", resourceassign);
			pack.Add("b", colorpx);
			pack.Add("c", colorpy);
			pack.Add("d", colorsaturation);
			pack.Add("e", effectid);
			pack.Add("f", colorchange);
			pack.Add("g", offsetNode);
			return pack;
		}
	}
}
