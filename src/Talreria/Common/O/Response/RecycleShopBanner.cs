/*
 * Describes one banner entry, an image URL plus shop and sort ids, and copies it to and from a
 * pack under keys "a", "b" and "c".
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class RecycleShopBanner
    {
        // 画像URL
        public string		imageUrl;
        // ショップID
        public int			shopID;
        // 表示順
        public int			sortID;

        public RecycleShopBanner()
        {
        }

        public static RecycleShopBanner FromObject( IDictionary<string, object> pack )
        {
            RecycleShopBanner info = new RecycleShopBanner();

            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// The URL is cast directly, so "a" must hold a string; if "a" is absent, imageUrl
				// stays null.
				info.imageUrl = (string)pack[aKey];
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.shopID = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.sortID = MsgPack.TypeConv.toInt(pack[aKey]);
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // imageUrl is written even when null, and FromObject skips null values, so a null URL
            // round-trips unchanged.
            pack.Add ("a", this.imageUrl );
            pack.Add ("b", this.shopID );
            pack.Add ("c", this.sortID );

            return pack;

        }
    }
}
