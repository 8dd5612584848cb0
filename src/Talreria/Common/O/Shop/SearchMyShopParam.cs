/*
 * Shop search result that converts to and from a dictionary keyed a through g. FromObject sets
 * only the fields whose key is present and non-null. ToObject always writes a to f, and adds g
 * with its type tag g0 only when charaItem is set.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Shop {
/**
 * マイショップ検索結果パラメータ
 */
public class SearchMyShopParam
{
	// プレイヤーNO
	public int shopUserNo;

	// プレイヤーIDNAME
	public string shopPlayerIDName;

	// 番号
	public int num;

	// 値
	public long value;

	// 残り数量
	public long counter;

	// 出品数
	public short elementNum;

	// アイテム情報
	public Talreria.Common.O.Item.CharaItemCommon charaItem;

	public SearchMyShopParam()
	{
	}

	/// <summary>
	/// Missing or null keys leave fields at their defaults, and a null pack returns a fully default
	/// object.
	/// </summary>
	public static SearchMyShopParam FromObject(IDictionary<string, object> pack)
	{
		SearchMyShopParam obj = new SearchMyShopParam();
		if(pack == null)
		{
			return obj;
		}


		string item = "a";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.shopUserNo = MsgPack.TypeConv.toInt(pack[item]);
		}

		item = "b";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.shopPlayerIDName = (string)pack[item];
		}

		item = "c";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.num = MsgPack.TypeConv.toInt(pack[item]);
		}

		item = "d";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.value = MsgPack.TypeConv.toLong(pack[item]);
		}

		item = "e";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.counter = MsgPack.TypeConv.toLong(pack[item]);
		}

		item = "f";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.elementNum = MsgPack.TypeConv.toShort(pack[item]);
		}

		item = "g";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			// The g0 tag chooses which item class parses g. It must be a string whenever g is
			// present, and an unknown name leaves charaItem null.
			switch((string)pack["g0"])
			{
				case "CharaItemCommon":
					obj.charaItem = Talreria.Common.O.Item.CharaItemCommon.FromObject (pack[item] as IDictionary<string, object>);
					break;
				case "QuestResultItem":
					obj.charaItem = Talreria.Common.O.Quest.QuestResultItem.FromObject (pack[item] as IDictionary<string, object>);
					break;
				case "RewardItem":
					obj.charaItem = Talreria.Common.O.Quest.RewardItem.FromObject (pack[item] as IDictionary<string, object>);
					break;
			}
		}
		return obj;
	}

	public virtual IDictionary<string, object> ToObject()
	{
		IDictionary<string, object> pack = new Dictionary<string, object> ();

		pack.Add ("a", this.shopUserNo);

		// A null name is written as null, and FromObject then skips it.
		pack.Add ("b", this.shopPlayerIDName);

		pack.Add ("c", this.num);

		pack.Add ("d", this.value);

		pack.Add ("e", this.counter);

		pack.Add ("f", this.elementNum);

		if(this.charaItem != null)
		{
			pack.Add ("g", this.charaItem.ToObject());
		}

		if(this.charaItem != null)
		{
			pack.Add ("g0", this.charaItem.GetType().Name);
		}

		return pack;
	}

}
}
