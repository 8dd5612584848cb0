/*
 * Describes one recycle shop and maps it to and from a pack under keys "a" to "f". Numbers pass
 * through MsgPack.TypeConv, strings are cast, and the end date travels as a tick count rather than
 * as a DateTime.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class RecycleShopInfo
    {
        // ショップID
        public int				shopID;
        // ショップ名
        public string				shopName;
        // ショップ説明
        public string				shopExplain;
        // ショップ並び順
        public int				sortID;
        // 終了日時
        public System.DateTime			endDate;
        // ショップ種別
        public byte				shopType;

        public RecycleShopInfo()
        {
        }

        public static RecycleShopInfo FromObject( IDictionary<string, object> pack )
        {
            RecycleShopInfo info = new RecycleShopInfo();

            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.shopID = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.shopName = (string)pack[aKey];
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.shopExplain = (string)pack[aKey];
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.sortID = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "e";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// The pack holds DateTime ticks as a long, and new DateTime(ticks) rebuilds the
				// value with DateTimeKind.Unspecified. For example, 0 ticks gives
				// DateTime.MinValue, the same value an absent key leaves.
				info.endDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[aKey]));
			}
			aKey = "f";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// shopType is a byte, so it is read with toByte and written back as a byte.
				info.shopType = MsgPack.TypeConv.toByte(pack[aKey]);
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            pack.Add ("a", this.shopID );
            pack.Add ("b", this.shopName );
            pack.Add ("c", this.shopExplain );
            pack.Add ("d", this.sortID );
            // Only Ticks is written, which matches what FromObject reads under "e".
            pack.Add ("e", this.endDate.Ticks );
            pack.Add ("f", this.shopType );

            return pack;

        }
    }
}
