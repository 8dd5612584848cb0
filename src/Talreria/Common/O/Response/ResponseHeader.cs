/*
 * Holds the result code, token, message and five mode flags that head each response, and converts
 * them to and from a dictionary keyed "a" to "h". The strings are stored as is. The five enums
 * travel as ints: they are cast with (int) on write and cast back to their enum types on read. The
 * response classes call FromObject for their "head" entry and ToObject when serializing, so the
 * key letters must match in both directions.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response {
    public class ResponseHeader {
    	public string ResultCode;
        public string Token;
        public string Message;
        public OxySyncMode oxySyncMode_;
        /// <summary>
        // oxyBilling動作モード(Enable：決済システム互換モードON /Disable：決済システム互換モードOFF )    
        /// </summary>
        public OxyBillingMode oxyBillingMode_;
        /** oxyMobileGameCenter接続動作モード（Normal：モバゲ母艦通信通常モード（旧oxyMobileと同様の通信先） / Renew：モバゲ母艦通信Renew対応モード（新oxyMobileと同様の通信先）） */
        public OxyMobileGameServerMode oxyMobileGameServerMode_;
        /** oxyMobileiAC合算動作モード（Enable：「合算情報合体」機能ON /Disable：「合算情報合体」機能OFF） */
        public OxyMobileiACCombineMode oxyMobileiACCombineMode_;
        /** oxyMobileiAC解体動作モード（Enable：「合算情報解体」機能ON /Disable：「合算情報解体」機能OFF） */
        public OxyMobileiACDetachMode oxyMobileiACDetachMode_;
        
        /// <summary>
        /// Leaves the strings null and every enum at its zero value. FromObject starts from this
        /// state, so missing keys keep these values, not the ones the four-argument constructor
        /// sets.
        /// </summary>
        public ResponseHeader() {
        	
        }
        
        /** コンストラクタ */
        public ResponseHeader(string code, string token, string message, OxySyncMode oxySyncMode) {
        	// Only the sync mode comes from the caller. Billing, iAC combine and iAC detach are
        	// set to Enable, and the game server mode is set to Normal.
        	ResultCode = code;
        	Token      = token;
        	Message    = message;
        	oxySyncMode_ = oxySyncMode;
        	oxyBillingMode_ = OxyBillingMode.Enable;
        	oxyMobileGameServerMode_ = OxyMobileGameServerMode.Normal;
        	oxyMobileiACCombineMode_ = OxyMobileiACCombineMode.Enable;
        	oxyMobileiACDetachMode_ = OxyMobileiACDetachMode.Enable;
        }
        
        /// <summary>
        /// Builds a header with result code "000" and an empty message. The other modes are set as
        /// in the four-argument constructor.
        /// </summary>
        public static ResponseHeader getNormalResponse(string token, OxySyncMode oxySyncMode) {
        	return new ResponseHeader("000", token, string.Empty, oxySyncMode);
        }
        
        public static ResponseHeader FromObject(IDictionary<string, object> pack) {
        	ResponseHeader d = new ResponseHeader();
            if (pack == null) return d;
            string obj;
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // This is a direct string cast, as are the ones for "b" and "c". A non-string
                // value throws InvalidCastException instead of being converted.
                d.ResultCode = (System.String)pack[obj];
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Token = (System.String)pack[obj];
            }
            obj = "c";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Message = (System.String)pack[obj];
            }
            obj = "d";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // The int is cast to the enum with no range check, so an unknown number is kept as
                // an undefined enum value rather than rejected.
                d.oxySyncMode_ = (OxySyncMode)MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "e";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.oxyBillingMode_ = (OxyBillingMode)MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "f";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.oxyMobileGameServerMode_ = (OxyMobileGameServerMode)MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "g";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.oxyMobileiACCombineMode_ = (OxyMobileiACCombineMode)MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "h";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.oxyMobileiACDetachMode_ = (OxyMobileiACDetachMode)MsgPack.TypeConv.toInt(pack[obj]);
            }
            return d;
        }
        
        /// <summary>
        /// Writes all eight keys every time, even null strings. The enum casts mirror the reads in
        /// FromObject.
        /// </summary>
        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("a", ResultCode);
            d.Add("b", Token);
            d.Add("c", Message);
            d.Add("d", (int)oxySyncMode_ );
            d.Add("e", (int)oxyBillingMode_ );
            d.Add("f", (int)oxyMobileGameServerMode_ );
            d.Add("g", (int)oxyMobileiACCombineMode_ );
            d.Add("h", (int)oxyMobileiACDetachMode_ );
            return d;
        }
    }
}
