/*
 * Holds two service-state flags and two server-supplied URLs, copying them between a key-value
 * pack and fields. FromObject reads "a" and "b" as booleans and "c" and "d" as strings, each only
 * when present and non-null. ToObject writes all four keys back unconditionally after the header.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetServiceStateResponse : Response
    {
		//课金制フラグ
	    public bool				esServiceState;
		//iOS課金申請中フラグ
	    public bool 			iOSApply;
		//バンドルダウンロードURL
	    public string				assetBundleDLUrl;
		//課金か無料かの判定用のサーバーURL
	    public string				esGameServerUrl;

        public GetServiceStateResponse()
        {
        }

        public static GetServiceStateResponse FromObject( IDictionary<string, object> pack )
        {
            GetServiceStateResponse r = new GetServiceStateResponse ();

            if ( pack == null ) {
                return r;
            }
            //--------------------------------------
            //Header
            //--------------------------------------
            string headKey = "head";
            if ( pack.ContainsKey( headKey ) && pack [headKey] != null) {
                r.Header = ResponseHeader.FromObject ( pack [headKey] as IDictionary<string, object>);
            }
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// This is a direct unboxing cast, so the stored value must be a boxed bool or it
				// throws InvalidCastException; an absent key leaves the flag false.
				r.esServiceState = (bool)pack[aKey];
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				r.iOSApply = (bool)pack[aKey];
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// Strings are cast rather than converted, so a non-string value throws; a missing
				// URL stays null and ToObject writes it back as a null value.
				r.assetBundleDLUrl = (string)pack[aKey];
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				r.esGameServerUrl = (string)pack[aKey];
			}

            return r;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            pack.Add ( "head", this.Header.ToObject ());
            pack.Add ("a", this.esServiceState );
            pack.Add ("b", this.iOSApply );
            pack.Add ("c", this.assetBundleDLUrl );
            pack.Add ("d", this.esGameServerUrl );

            return pack;
        }
    }
}
