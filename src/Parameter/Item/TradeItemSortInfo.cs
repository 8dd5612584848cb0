/*
 * Trade item sort setting: a sort key and a direction, which default to Category ascending. Clone
 * copies both.
 */
using System;
using Definition;
using Definition.Item;

namespace Parameter.Item
{
    [Serializable]
    public class TradeItemSortInfo
    {
        public TradeItemSortType sortType;
        public bool isAcendingOrder;

		public TradeItemSortInfo(){
			this.sortType = TradeItemSortType.Category;
			this.isAcendingOrder = true;
		}

        public TradeItemSortInfo Clone()
        {
            return (TradeItemSortInfo)this.MemberwiseClone();
        }
    }
}
