/*
 * Converts a list of Ship entries between a key-value pack and fields. FromObject reads "a" as a
 * list and builds each Ship through Ship.FromObject, and ToObject turns each Ship back into its
 * pack under the same key.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetShipListResponse : Response
    {
		//艦隊編成情報
		public List<Ship> ships;

        public GetShipListResponse()
        {
        }

        public static GetShipListResponse FromObject( IDictionary<string, object> pack )
        {
            GetShipListResponse r = new GetShipListResponse ();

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
				// The value must be a list, or the as-cast gives null and l.Count throws. If "a"
				// is absent, ships stays null.
				var l = pack[aKey] as IList<object> ;
				r.ships = new List<Ship>();
				for(int i = 0;i<l.Count;i++) {
					r.ships.Add(Ship.FromObject(l[i] as IDictionary<string, object>));
				}
			}

            return r;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // Header is used without a null check, so it must be set first.
            pack.Add ( "head", this.Header.ToObject ());
            var aList = new List<IDictionary<string, object>>();
            // A null ships list is written as an empty list, so a round trip turns null into an
            // empty list.
            if (this.ships != null) {
            	foreach (var e in this.ships) {
            		aList.Add(e.ToObject());
            	}
            }
            pack.Add("a" , aList);

            return pack;
        }
    }
}
