/*
 * Holds masterNo, itemNo, price, num and consumeItem for a shop item.
 */
namespace Parameter.MyShop
{
	public class DisplayMyShopItemParam
	{
		public long masterNo;

		public long itemNo;

		public long price;

		public int num;

		public long consumeItem;

		public DisplayMyShopItemParam()
		{
			masterNo = 0L;
			itemNo = 0L;
			price = 0L;
			// num starts at 1; every other field starts at 0.
			num = 1;
			consumeItem = 0L;
		}
	}
}
