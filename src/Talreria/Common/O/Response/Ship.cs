/*
 * Pairs a character number with a selection flag and maps both to and from a pack under keys "a"
 * and "b".
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class Ship
    {
		//使用キャラNo
	    public int				shipNo;
		//shipNoに指定されているキャラクタを編成バッグに入れているか
	    public bool 			isSelected;

        public Ship()
        {
        }

        public static Ship FromObject( IDictionary<string, object> pack )
        {
            Ship info = new Ship();

            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.shipNo = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// The flag must be a boxed bool; an absent "b" leaves isSelected false.
				info.isSelected = (bool)pack[aKey];
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // Both keys are always written, so a Ship read from a partial pack is written back
            // complete, with defaults filled in.
            pack.Add ("a", this.shipNo );
            pack.Add ("b", this.isSelected );

            return pack;

        }
    }
}
