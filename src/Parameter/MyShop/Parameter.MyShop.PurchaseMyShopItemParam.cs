/*
 * Holds the owner, exhibit, item, price, count and consumption values for a shop purchase.
 */
namespace Parameter.MyShop
{
	public class PurchaseMyShopItemParam
	{
		public int ownerUserNo;

		public long exhibitId;

		public long masterNo;

		public long itemNo;

		public long price;

		public int num;

		public long consumeRare;

		public long consumeItem;

		public PurchaseMyShopItemParam()
		{
			ownerUserNo = 0;
			exhibitId = 0L;
			masterNo = 0L;
			itemNo = 0L;
			price = 0L;
			// num starts at 1, while every other field starts at 0.
			num = 1;
			consumeRare = 0L;
			consumeItem = 0L;
		}
	}
}
