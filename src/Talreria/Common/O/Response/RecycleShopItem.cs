/*
 * Describes one exchangeable product and maps it between a pack and fields under keys "a" to "j".
 * The product under "b" is polymorphic: ToObject stores its runtime type name under "b0", and
 * FromObject switches on that name to choose which FromObject builds it. Conditions under "g" are
 * a list built through RecycleShopItemCondition. timeLimit travels as DateTime ticks.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class RecycleShopItem
    {
        // 换货商品ID
        public int				productID;
        // 商品内容
        public Talreria.Common.O.Item.CharaItemCommon		item;
        // アイテム数
        public int				number;
        // プレミアム会員限定
        public bool				isPremiumOnly;
        // PickUp商品フラグ
        public bool				isPickupItem;
        // 表示順
        public int				sortID;
        // 交換条件
        public List<RecycleShopItemCondition>				conditions;
        // 購入限度日時（０だったら、制限なし）
        public System.DateTime				timeLimit;
        // 交換可能個数（PlayerItemのexchangeableNumの上限値）
        public int				exchangeableNum;
        // 所属ショップID
        public int				shopId;

        public RecycleShopItem()
        {
        }

        public static RecycleShopItem FromObject( IDictionary<string, object> pack )
        {
            RecycleShopItem info = new RecycleShopItem();

            if ( pack == null ) {
                return info;
            }
            
            //--------------------------------------
	    	//Flags
			//--------------------------------------
			string aKey = "a";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.productID = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "b";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// The type name is read without a ContainsKey check, so "b0" must be present
				// whenever "b" is.
				string type = (string)pack["b0"];
				// Only the three listed class names are recognised, and any other name leaves item
				// null. QuestResultItem and RewardItem are assigned to a CharaItemCommon field, so
				// they must be assignable to it.
				switch(type) {
				case "CharaItemCommon":
					info.item = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[aKey] as IDictionary<string, object>);
					break;
				case "QuestResultItem":
					info.item = Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[aKey] as IDictionary<string, object>);
					break;
				case "RewardItem":
					info.item = Talreria.Common.O.Quest.RewardItem.FromObject(pack[aKey] as IDictionary<string, object>);
					break;
				};
			}
			aKey = "c";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.number = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "d";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.isPremiumOnly = (bool)pack[aKey];
			}
			aKey = "e";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.isPickupItem = (bool)pack[aKey];
			}
			aKey = "f";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.sortID = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "g";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				var l = pack[aKey] as IList<object> ;
				// An absent "g" leaves conditions null, but ToObject always writes a list, so null
				// comes back as an empty list.
				info.conditions = new List<RecycleShopItemCondition>();
				for(int i = 0;i<l.Count;i++) {
					info.conditions.Add(RecycleShopItemCondition.FromObject(l[i] as IDictionary<string, object>));
				}
			}
			aKey = "h";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				// Per the field comment, 0 means no limit; 0 ticks is DateTime.MinValue, which is
				// also what a missing "h" leaves.
				info.timeLimit = new System.DateTime(MsgPack.TypeConv.toLong(pack[aKey]));
			}
			aKey = "i";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.exchangeableNum = MsgPack.TypeConv.toInt(pack[aKey]);
			}
			aKey = "j";
			if (pack.ContainsKey(aKey) && pack[aKey] != null) {
				info.shopId = MsgPack.TypeConv.toInt(pack[aKey]);
			}

            return info;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object> ();
            pack.Add ("a", this.productID );
            // The item and its type name are written together or not at all, which keeps the "b"
            // and "b0" pair that FromObject relies on.
            if(this.item != null) {
                pack.Add ("b" , this.item.ToObject());
            }
            if(this.item != null) {
               pack.Add ("b0" , this.item.GetType().Name);
            }
            pack.Add ("c", this.number );
            pack.Add ("d", this.isPremiumOnly );
            pack.Add ("e", this.isPickupItem );
            pack.Add ("f", this.sortID );
            var gList = new List<IDictionary<string, object>>();
            if (this.conditions != null) {
            	foreach (var e in this.conditions) {
            		gList.Add(e.ToObject());
            	}
            }
            pack.Add("g" , gList);
            // timeLimit is written as ticks, so a DateTime.MinValue limit goes out as 0.
            pack.Add ("h", this.timeLimit.Ticks );
            pack.Add ("i", this.exchangeableNum );
            pack.Add ("j", this.shopId );

            return pack;

        }
    }
}
