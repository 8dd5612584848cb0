/*
 * Holds one exchange-condition group as four ints and a ulong master number, copying them to and
 * from a pack under keys "a" to "e". Unlike the response classes it has no header. Its ToObject is
 * virtual and may be overridden.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class RecycleConditionGroup
    {
        //交換条件種別
        public int				cKind;
        //交換条件タイプ
        public int				cType;
        //交換条件サブ
        public int				cSub;
        //交換条件IDX
        public int				cIdx;
        //交換条件図鑑ID
        public ulong				masterNO;

        public RecycleConditionGroup()
        {
        }

        public static RecycleConditionGroup FromObject( IDictionary<string, object> pack )
        {
            RecycleConditionGroup info = new RecycleConditionGroup();

            // A null pack gives a group with every field 0 rather than an error.
            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.cKind = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.cType = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.cSub = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.cIdx = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "e";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// masterNO is read with toULong to fill the ulong field, unlike the other four
				// fields, which use toInt.
				info.masterNO = MsgPack.TypeConv.toULong(pack[aKey]);
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // All five keys are always written, so a group read from a pack missing some keys is
            // written back with those keys set to 0.
            pack.Add ("a", this.cKind );
            pack.Add ("b", this.cType );
            pack.Add ("c", this.cSub );
            pack.Add ("d", this.cIdx );
            pack.Add ("e", this.masterNO );

            return pack;

        }
    }
}
