/*
 * Holds one recycle-shop exchange entry and converts it to and from a dictionary keyed "a", "b"
 * and "c". The expiry time travels as a tick count: ToObject writes timeLimit.Ticks and FromObject
 * rebuilds a DateTime from that number.
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace Talreria.Common.O.Response{
    /** リサイクル商品交換情報 
    */
    public class RecycleShopItemExchangeInfo{
    	/** リサイクル商品マスタNO */
    	public int productID;
    	/** 有効期限 */
    	public DateTime timeLimit;
    	/** 残り交換可能数 */
    	public int exchangeableNum;
    	
        public RecycleShopItemExchangeInfo(){
        }
        
        public static RecycleShopItemExchangeInfo FromObject(IDictionary<string, object> pack) {
        	RecycleShopItemExchangeInfo d = new RecycleShopItemExchangeInfo();
            if (pack == null) return d;
            string obj;
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.productID = MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // The DateTime Kind is not carried, so the rebuilt value is Unspecified. A tick
                // count of 864,000,000,000 decodes to one day after DateTime.MinValue, and a
                // missing key leaves timeLimit at DateTime.MinValue.
                d.timeLimit = new DateTime(MsgPack.TypeConv.toLong(pack[obj]));
            }
            obj = "c";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.exchangeableNum = MsgPack.TypeConv.toInt(pack[obj]);
            }
            return d;
        }
        
        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("a", productID);
            d.Add("b", timeLimit.Ticks);
            d.Add("c", exchangeableNum);
            return d;
        }
    }
}		
