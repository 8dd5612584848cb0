/*
 * Holds one exchange requirement, four classification ints and a required count, and maps it to
 * and from a pack under keys "a" to "e". RecycleShopItem builds its conditions list from these
 * packs.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class RecycleShopItemCondition
    {
		/// <summary>
		/// 条件種別
		/// </summary>
        public int				kind;
		/// <summary>
		/// 条件の分類
		/// </summary>
        public int				type;
		/// <summary>
		/// 条件の分類内での分類
		/// </summary>
        public int				sub;
		/// <summary>
		/// 条件の分類内での順序
		/// </summary>
        public int				index;
		/// <summary>
		/// 必要数
		/// </summary>
        public int				requestNum;

        public RecycleShopItemCondition()
        {
        }

        public static RecycleShopItemCondition FromObject( IDictionary<string, object> pack )
        {
            RecycleShopItemCondition info = new RecycleShopItemCondition();

            // A null pack yields a condition with every field 0.
            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// Each field is converted with toInt only when its key is present and non-null.
				// For example, a pack holding only "e" = 5 gives requestNum 5 and the other four
				// fields 0.
				info.kind = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.type = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.sub = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.index = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "e";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.requestNum = MsgPack.TypeConv.toInt(pack[aKey]);
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            // All five keys are always written, so the pack produced here always has exactly five
            // entries.
            pack.Add ("a", this.kind );
            pack.Add ("b", this.type );
            pack.Add ("c", this.sub );
            pack.Add ("d", this.index );
            pack.Add ("e", this.requestNum );

            return pack;

        }
    }
}
