/*
 * Carries one received-item entry, with its message, dates and price, and converts it to and from
 * a dictionary keyed by the letters a to l. FromObject fills a new instance key by key, and
 * ToObject writes every field back under the same letters. Each DateTime is stored as its Ticks
 * count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.AcceptBox
{
	public class AcceptBoxParams	
	{
		public long id;		//	受信箱インデックス
		public long masterNo;	//	アイテムなどののマスタNo
		public string itemName;	//	アイテム名
		public string icon;	//	アイテムアイコン
		public byte rarity;	//	アイテムレア度
		public long num;	//	アイテム個数
		public string body;	//	受信メッセージ
		public System.DateTime sendDate;	//	送信日時
		public System.DateTime endDate;	//	内部終了日時
		public System.DateTime expirationDate;	//	外部終了日時
		public long salePrice;	//	アイテム売値
		public byte isFondness;
		
		public AcceptBoxParams()
		{
		}
		
		/// <summary>
		/// A null pack gives an instance with every field at its default. Each key is copied only
		/// when it is present with a non-null value, so a missing date stays at zero ticks, which
		/// is DateTime.MinValue.
		/// </summary>
		public static AcceptBoxParams FromObject(IDictionary<string, object> pack)
		{
			var param = new AcceptBoxParams();
			if (pack == null) return param;
			string key  = "";
			key = "a";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.id = MsgPack.TypeConv.toLong(pack[key]);
			key = "b";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.masterNo = MsgPack.TypeConv.toLong(pack[key]);
			key = "c";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.itemName = (string)pack[key];
			key = "d";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.icon = (string)pack[key];
			key = "e";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.rarity = MsgPack.TypeConv.toByte(pack[key]);
			key = "f";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.num = MsgPack.TypeConv.toLong(pack[key]);
			key = "g";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.body = (string)pack[key];
			key = "h";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.sendDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			key = "i";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.endDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			key = "j";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.expirationDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			key = "k";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.salePrice = MsgPack.TypeConv.toLong(pack[key]);
			key = "l";
			if(pack.ContainsKey(key)&&pack[key]!=null)
				param.isFondness = MsgPack.TypeConv.toByte(pack[key]);
			return param;
		}
		
		/// <summary>
		/// Always writes all twelve keys, null strings included, so FromObject on the result
		/// restores every field. Dates go out as Ticks, which keeps the value but not its Kind.
		/// </summary>
		public virtual IDictionary<string,object> ToObject()
		{
			Dictionary<string,object> pack = new Dictionary<string,object>();
			pack.Add("a",this.id);
			pack.Add("b",this.masterNo);
			pack.Add("c",this.itemName);
			pack.Add("d",this.icon);
			pack.Add("e",this.rarity);
			pack.Add("f",this.num);
			pack.Add("g",this.body);
			pack.Add("h",this.sendDate.Ticks);
			pack.Add("i",this.endDate.Ticks);
			pack.Add("j",this.expirationDate.Ticks);
			pack.Add("k",this.salePrice);
			pack.Add("l",this.isFondness);
			return pack;
		}
	}
}
