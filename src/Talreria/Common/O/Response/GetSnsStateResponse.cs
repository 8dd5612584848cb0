/*
 * Reads and writes a single flag under key "a" alongside the response header, which ToObject
 * dereferences directly and so must be set first.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetSnsStateResponse : Response
    {
		//ツイッター連携有効フラグ
	    public bool				twitterEnabled;

        public GetSnsStateResponse()
        {
        }

        public static GetSnsStateResponse FromObject( IDictionary<string, object> pack )
        {
            GetSnsStateResponse r = new GetSnsStateResponse ();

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
				// The value must be a boxed bool. A missing or null "a" leaves twitterEnabled
				// false, and because ToObject always writes it back, the key is present after a
				// round trip.
				r.twitterEnabled = (bool)pack[aKey];
			}

            return r;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            pack.Add ( "head", this.Header.ToObject ());
            pack.Add ("a", this.twitterEnabled );

            return pack;
        }
    }
}
