/*
 * One shop search hit: seller, count, price, counter, element number and item.
 */
namespace Parameter.MyShop
{
	public class MyShopSearchItem
	{
		public int userNo;

		public string playerIDName;

		public int num;

		public long price;

		public long counter;

		public short elementNum;

		public Item.CommonData Item;
	}
}
