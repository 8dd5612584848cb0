/*
 * Pairs a recycle item number with a trade count and maps them to key "a" as a long and key "b" as
 * an int. RecycleItemResponse decodes a list of these.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response{
    public class RecycleTradeItem{
    	/** リサイクル対象アイテムNO */
    	public long itemNo;
    	/** 取引数 */
    	public int number;
    	
        public RecycleTradeItem(){
        }
        
        /// <summary>
        /// A null pack or missing keys leave itemNo and number at 0, so a malformed element still
        /// produces an object rather than null.
        /// </summary>
        public static RecycleTradeItem FromObject(IDictionary<string, object> pack) {
        	RecycleTradeItem d = new RecycleTradeItem();
            if (pack == null) return d;
            string obj;
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.itemNo = MsgPack.TypeConv.toLong(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.number = MsgPack.TypeConv.toInt(pack[obj]);
            }
            return d;
        }
        
        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("a", itemNo);
            d.Add("b", number);
            return d;
        }
    }
}		
