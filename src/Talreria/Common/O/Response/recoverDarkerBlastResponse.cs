/*
 * Converts the point balances returned after a dark blast recovery between typed fields and a
 * dictionary keyed "head" and "a" to "d". Two byte flags and two int balances form pairs: "a" and
 * "b" for AC, "c" and "d" for FUN. FromObject reads each key only when it is present and non-null,
 * and ToObject writes all of them.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response{
    /** ダークブラスト回復レスポンス情報 
    */
    public class RecoverDarkerBlastResponse : Response{
    	/** 有効フラグ（AC） */
    	public byte UpdateEnableACPoint;
    	/** AC残高 */
    	public int UpdateACPoint;
    	/** 有効フラグ（FUN） */
    	public byte UpdateEnableFUNPoint;
    	/** FUN残高 */
    	public int UpdateFUNPoint;
    	
        public RecoverDarkerBlastResponse(){
        }
        
        public static new RecoverDarkerBlastResponse FromObject(IDictionary<string, object> pack) {
        	RecoverDarkerBlastResponse d = new RecoverDarkerBlastResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // The flags go through TypeConv.toByte, so they hold 0 to 255. A missing flag key
                // stays 0, and so does its balance under the next key if that key is also absent.
                d.UpdateEnableACPoint = MsgPack.TypeConv.toByte(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // Balances are ints. A missing key leaves 0, which cannot be told apart from a
                // real zero balance.
                d.UpdateACPoint = MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "c";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.UpdateEnableFUNPoint = MsgPack.TypeConv.toByte(pack[obj]);
            }
            obj = "d";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.UpdateFUNPoint = MsgPack.TypeConv.toInt(pack[obj]);
            }
            return d;
        }
        
        /// <summary>
        /// Header must be non-null. The flags are added as boxed bytes and the balances as boxed
        /// ints, matching the types FromObject converts to.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            d.Add("a", UpdateEnableACPoint);
            d.Add("b", UpdateACPoint);
            d.Add("c", UpdateEnableFUNPoint);
            d.Add("d", UpdateFUNPoint);
            return d;
        }
    }
}		
