/*
 * Converts a quest-order response between its typed form and a dictionary holding "head" and an
 * optional "a" with the ReceivedQuest. ReceivedQuest does its own nested conversion, and both
 * methods here must share these keys.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O;
using Talreria.Common.O.Quest;

namespace Talreria.Common.O.Response{
    /**
    	連鎖クエストの変更情報受注のレスポンス情報
    */
    public class ReceiveQuestOrderResponse : Response{
    	public ReceivedQuest receivedQuest;
    	
        public ReceiveQuestOrderResponse(){
        }
        
        public static new ReceiveQuestOrderResponse FromObject(IDictionary<string, object> pack) {
        	ReceiveQuestOrderResponse d = new ReceiveQuestOrderResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            // An absent or null "a" leaves receivedQuest null, which ToObject then preserves by
            // omitting the key.
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.receivedQuest = ReceivedQuest.FromObject(pack[obj] as IDictionary<string, object>);
            }
            return d;
        }
        
        /// <summary>
        /// Header must be set, because it is serialized without a null check. "a" and its companion
        /// "a0", which holds the runtime class name of receivedQuest, are written only when the
        /// quest is non-null. FromObject reads "a" and ignores "a0".
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            if (receivedQuest != null) d.Add("a", receivedQuest.ToObject());
            if (receivedQuest != null) d.Add("a0", receivedQuest.GetType().Name);
            return d;
        }
    }
}		
