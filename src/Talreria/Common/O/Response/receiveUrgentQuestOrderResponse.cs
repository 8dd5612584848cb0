/*
 * Converts an urgent-quest order response between its typed form and a dictionary with "head" and
 * an optional "a" holding a ReceivedUrgentQuest. FromObject and ToObject must agree on these two
 * keys.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O;
using Talreria.Common.O.Quest;

namespace Talreria.Common.O.Response{
    /**
    	緊急クエストの変更情報受注のレスポンス情報
    */
    public class ReceiveUrgentQuestOrderResponse : Response{
    	public ReceivedUrgentQuest receivedUrgentQuest;
    	
        public ReceiveUrgentQuestOrderResponse(){
        }
        
        /// <summary>
        /// A null pack or an absent "a" leaves receivedUrgentQuest null. A value under "a" that is
        /// not a dictionary reaches ReceivedUrgentQuest.FromObject as null.
        /// </summary>
        public static new ReceiveUrgentQuestOrderResponse FromObject(IDictionary<string, object> pack) {
        	ReceiveUrgentQuestOrderResponse d = new ReceiveUrgentQuestOrderResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.receivedUrgentQuest = ReceivedUrgentQuest.FromObject(pack[obj] as IDictionary<string, object>);
            }
            return d;
        }
        
        /// <summary>
        /// Header must be set. The quest goes under "a", with its runtime class name in "a0", only
        /// when it is non-null. FromObject never reads "a0".
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            if (receivedUrgentQuest != null) d.Add("a", receivedUrgentQuest.ToObject());
            if (receivedUrgentQuest != null) d.Add("a0", receivedUrgentQuest.GetType().Name);
            return d;
        }
    }
}		
