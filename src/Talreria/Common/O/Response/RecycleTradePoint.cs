/*
 * Carries a recycle master number and a point count, both long, and converts them to and from a
 * dictionary with keys "a" and "b". RecycleItemResponse embeds one under "g".
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response{
    public class RecycleTradePoint{
    	/** リサイクル商品マスタNO */
    	public long masterNo;
    	/** 万象点（ポイント数） */
    	public long number;
    	
        public RecycleTradePoint(){
        }
        
        /// <summary>
        /// Missing or null keys leave the values at 0. A null pack returns a zeroed instance, not
        /// null.
        /// </summary>
        public static RecycleTradePoint FromObject(IDictionary<string, object> pack) {
        	RecycleTradePoint d = new RecycleTradePoint();
            if (pack == null) return d;
            string obj;
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.masterNo = MsgPack.TypeConv.toLong(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.number = MsgPack.TypeConv.toLong(pack[obj]);
            }
            return d;
        }
        
        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("a", masterNo);
            d.Add("b", number);
            return d;
        }
    }
}		
