/*
 * One sales record with date, item name, count, income, buyer and two flags.
 */
using System;

namespace Parameter.MyShop
{
	public class SalesInfo
	{
		public DateTime salesDate;

		public string itemName;

		public int num;

		public long income;

		public int buyerUserNO;

		public string buyerName;

		public bool isCollect;

		public bool isViewDate;
	}
}
