/*
 * Wraps one SupportUser in a response. FromObject hands the "a" sub-pack to
 * SupportUser.FromObject, and ToObject writes it back under "a" together with its runtime type
 * name under "a0".
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetSupportUserInfoResponse : Response
    {
		//サポートキャラ
	    public SupportUser				supportUser;

        public GetSupportUserInfoResponse()
        {
        }

        public static GetSupportUserInfoResponse FromObject( IDictionary<string, object> pack )
        {
            GetSupportUserInfoResponse r = new GetSupportUserInfoResponse ();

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
				// The type built here is fixed, and the "a0" name written by ToObject is not
				// consulted when reading.
				r.supportUser = SupportUser.FromObject(pack[aKey] as IDictionary<string, object>);
			}

            return r;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            pack.Add ( "head", this.Header.ToObject ());
            // Both "a" and "a0" are omitted when supportUser is null, so the pack then holds only
            // "head" and reads back with supportUser null.
            if(this.supportUser != null) {
                pack.Add ("a" , this.supportUser.ToObject());
            }
            if(this.supportUser != null) {
               pack.Add ("a0" , this.supportUser.GetType().Name);
            }

            return pack;
        }
    }
}
