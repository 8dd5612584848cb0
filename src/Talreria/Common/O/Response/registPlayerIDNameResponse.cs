/*
 * Converts a name registration response between its fields and a dictionary keyed "head", "a" for
 * the int user number and "b" for the nickname.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Talreria.Common.O;

namespace Talreria.Common.O.Response{
    /** ユーザ名登録レスポンス
    */
    public class RegistPlayerIDNameResponse : Response{
    	/// <summary>
    	/// マスタNo
    	/// </summary>
    	public int UserNo;
    	/// <summary>
    	/// ニックネーム
    	/// </summary>
    	public string NickName;
    	
        public RegistPlayerIDNameResponse(){
        }
        
        public static new RegistPlayerIDNameResponse FromObject(IDictionary<string, object> pack) {
        	RegistPlayerIDNameResponse d = new RegistPlayerIDNameResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.UserNo = MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // This is a direct cast, so the value must already be a string or
                // InvalidCastException is thrown. A missing key leaves NickName null.
                d.NickName = (System.String)pack[obj];
            }
            return d;
        }
        
        /// <summary>
        /// Header must be set. NickName is written even when it is null, so key "b" is always
        /// present.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            d.Add("a", UserNo);
            d.Add("b", NickName);
            return d;
        }
    }
}		
