/*
 * Holds one collection sheet with its ids, name, completion flag, expiry and required items.
 */
using System;
using System.Collections.Generic;
using Talreria.Common.O.CollectFile;

namespace Parameter.CollectSearch
{
	public class Sheet
	{
		public int index;

		public int categoryId;

		public int sheetId;

		public string name;

		public bool isComplete;

		public DateTime expireDate;

		public List<RequiredItem> requiredItems;

		public Sheet()
		{
			index = 0;
			categoryId = 0;
			sheetId = 0;
			name = string.Empty;
			isComplete = false;
			// default(DateTime) is DateTime.MinValue, so an unset expiry compares earlier than any
			// real date.
			expireDate = default(DateTime);
			requiredItems = new List<RequiredItem>();
		}
	}
}
