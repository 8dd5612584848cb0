/*
 * Carries only the response header for a friend release: FromObject reads "head" and ToObject
 * writes it back.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response{
    /** 協力ユーザー解除 
    */
    public class ReleaseFriendResponse : Response{
    	
        public ReleaseFriendResponse(){
        }
        
        public static new ReleaseFriendResponse FromObject(IDictionary<string, object> pack) {
        	ReleaseFriendResponse d = new ReleaseFriendResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            return d;
        }
        
        /// <summary>
        /// Header.ToObject is called without a check, so this needs a non-null Header.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            return d;
        }
    }
}		
