/*
 * Converts a shop display parameter to and from a string-keyed dictionary with single-letter keys.
 * FromObject reads each key only when it is present and non-null. ToObject writes the keys back
 * and tags the item with its runtime type name under d0, so that FromObject can pick the matching
 * parser.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Shop {
/**
 * マイショップ表示通知用パラメータ
 */
public class OnDisplayMyShopParam
{
	// 番号
	public int num;

	// 値
	public long value;

	// 残り数量
	public long counter;

	// アイテム情報
	public Talreria.Common.O.Item.CharaItemCommon charaItem;

	public OnDisplayMyShopParam()
	{
	}

	/// <summary>
	/// A null pack yields an object with default field values.
	/// </summary>
	public static OnDisplayMyShopParam FromObject(IDictionary<string, object> pack)
	{
		OnDisplayMyShopParam obj = new OnDisplayMyShopParam();
		if(pack == null)
		{
			return obj;
		}


		string item = "a";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.num = MsgPack.TypeConv.toInt(pack[item]);
		}

		item = "b";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.value = MsgPack.TypeConv.toLong(pack[item]);
		}

		item = "c";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.counter = MsgPack.TypeConv.toLong(pack[item]);
		}

		item = "d";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			// d0 is read without a presence check and cast to string. A name other than the three
			// listed leaves charaItem null.
			switch((string)pack["d0"])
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

		pack.Add ("a", this.num);

		pack.Add ("b", this.value);

		pack.Add ("c", this.counter);

		if(this.charaItem != null)
		{
			pack.Add ("d", this.charaItem.ToObject());
		}

		if(this.charaItem != null)
		{
			// GetType().Name gives the runtime class name, which the switch in FromObject matches.
			pack.Add ("d0", this.charaItem.GetType().Name);
		}

		return pack;
	}

}
}
