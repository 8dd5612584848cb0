/*
 * Converts an urgent-quest area release response between typed fields and a dictionary with
 * "head", an int result under "a" and two bool flags under "b" and "c".
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace Talreria.Common.O.Response{
    /** 緊急クエストエリアリリース
    */
    public class ReleaseUrgentQuestAreaResponse : Response{
    	public int result;
    	public bool encountUrgentQuest;
    	public bool encountReliefUrgentQuest;
    	
        public ReleaseUrgentQuestAreaResponse(){
        }
        
        public static new ReleaseUrgentQuestAreaResponse FromObject(IDictionary<string, object> pack) {
        	ReleaseUrgentQuestAreaResponse d = new ReleaseUrgentQuestAreaResponse();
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
                // Both flags are unboxed directly, so the stored values must be bools. A missing
                // or null key leaves the flag false.
                d.encountUrgentQuest = (System.Boolean)pack[obj];
            }
            obj = "c";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.encountReliefUrgentQuest = (System.Boolean)pack[obj];
            }
            return d;
        }
        
        /// <summary>
        /// Header must be non-null. The result and both flags are always written, even when they
        /// are 0 or false.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            d.Add("a", result);
            d.Add("b", encountUrgentQuest);
            d.Add("c", encountReliefUrgentQuest);
            return d;
        }
    }
}		
