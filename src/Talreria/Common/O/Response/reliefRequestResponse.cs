/*
 * Converts a relief-request result response between typed fields and a dictionary with "head", an
 * int result under "a" and an optional DailyOrderState under "b".
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O.DailyOrder;

namespace Talreria.Common.O.Response{
    /** 救援依頼 リザルト送信
    */
    public class ReliefRequestResponse : Response{
    	public int result;
    	/** いつもの依頼ステータス */
    	public DailyOrderState dailyOrderState;
    	
        public ReliefRequestResponse(){
        }
        
        public static new ReliefRequestResponse FromObject(IDictionary<string, object> pack) {
        	ReliefRequestResponse d = new ReliefRequestResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.result = MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // The nested state is decoded by DailyOrderState.FromObject. An absent or null "b"
                // leaves dailyOrderState null.
                d.dailyOrderState = DailyOrderState.FromObject(pack[obj] as IDictionary<string, object>);
            }
            return d;
        }
        
        /// <summary>
        /// Header must be set. "b" and "b0", which holds the runtime class name, appear only when
        /// dailyOrderState is non-null, so a null state survives a round trip.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            d.Add("a", result);
            if (dailyOrderState != null) d.Add("b", dailyOrderState.ToObject());
            if (dailyOrderState != null) d.Add("b0", dailyOrderState.GetType().Name);
            return d;
        }
    }
}		
