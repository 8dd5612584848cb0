/*
 * Converts the point balances returned after a pet food gauge recovery between typed fields and a
 * dictionary keyed "head" and "a" to "d". The AC flag and balance sit under "a" and "b", and the
 * FUN flag and balance under "c" and "d". Each key is read only when present and non-null, and
 * every key is written on output.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response{
    /** ペットフードゲージ回復レスポンス情報 
    */
    public class RecoverPetFoodGaugeResponse : Response{
    	/** 有効フラグ（AC） */
    	public byte UpdateEnableACPoint;
    	/** AC残高 */
    	public int UpdateACPoint;
    	/** 有効フラグ（FUN） */
    	public byte UpdateEnableFUNPoint;
    	/** FUN残高 */
    	public int UpdateFUNPoint;
    	
        public RecoverPetFoodGaugeResponse(){
        }
        
        public static new RecoverPetFoodGaugeResponse FromObject(IDictionary<string, object> pack) {
        	RecoverPetFoodGaugeResponse d = new RecoverPetFoodGaugeResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // The flag is converted with TypeConv.toByte into the 0 to 255 range, and the FUN
                // flag under "c" is treated the same way.
                d.UpdateEnableACPoint = MsgPack.TypeConv.toByte(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // Missing or null balance keys leave 0, the same as a balance that really is zero.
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
        /// Header must be set, because its ToObject is called unchecked. Both flags are written as
        /// bytes and both balances as ints, in the key order FromObject reads.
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
