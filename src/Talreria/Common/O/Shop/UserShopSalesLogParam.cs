/*
 * Shop sales log entry converted to and from a dictionary keyed a through h. ToObject writes all
 * eight keys, and FromObject sets each field only when its key is present and non-null.
 */
using System.Collections.Generic;
using System;

namespace Talreria.Common.O.Shop {

/**
 * マイショップ売上ログパラメータ
 */
public class UserShopSalesLogParam
{
	// 販売日時
	public DateTime salesDate;

	// アイテム固有番号
	public long masterNo;

	// 番号
	public int num;

	// 回収額
	public long income;

	// バイヤーユーザーNO
	public int buyerUserNo;

	// バイヤーIDNAME
	public string buyerName;

	// アイテム名称
	public string itemName;

	// ロブキャッ購入フラグ
	public bool isCollect;

	public UserShopSalesLogParam()
	{
	}

	public static UserShopSalesLogParam FromObject(IDictionary<string, object> pack)
	{
		UserShopSalesLogParam obj = new UserShopSalesLogParam();
		if(pack == null)
		{
			return obj;
		}


		string item = "a";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			// The date is carried as DateTime ticks; a value of 0 gives DateTime.MinValue, and
			// Kind is not carried, so it comes back Unspecified.
			obj.salesDate = new DateTime (MsgPack.TypeConv.toLong(pack[item]));
		}

		item = "b";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.masterNo = MsgPack.TypeConv.toLong(pack[item]);
		}

		item = "c";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.num = MsgPack.TypeConv.toInt(pack[item]);
		}

		item = "d";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.income = MsgPack.TypeConv.toLong(pack[item]);
		}

		item = "e";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.buyerUserNo = MsgPack.TypeConv.toInt(pack[item]);
		}

		item = "f";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			// Null strings are written as they are by ToObject and skipped when read back.
			obj.buyerName = (string)pack[item];
		}

		item = "g";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			obj.itemName = (string)pack[item];
		}

		item = "h";
		if(pack.ContainsKey(item) && pack[item] != null)
		{
			// Direct cast, so the stored value must be a boxed bool.
			obj.isCollect = (bool)pack[item];
		}
		return obj;
	}

	public virtual IDictionary<string, object> ToObject()
	{
		IDictionary<string, object> pack = new Dictionary<string, object> ();

		// Ticks pairs with the new DateTime(long) call in FromObject, so a round trip keeps the
		// exact tick value.
		pack.Add ("a", this.salesDate.Ticks);

		pack.Add ("b", this.masterNo);

		pack.Add ("c", this.num);

		pack.Add ("d", this.income);

		pack.Add ("e", this.buyerUserNo);

		pack.Add ("f", this.buyerName);

		pack.Add ("g", this.itemName);

		pack.Add ("h", this.isCollect);

		return pack;
	}

}
}
