/*
 * Holds the sort and filter choices for a chip list.
 */
using System.Collections.Generic;
using Definition.Item;

namespace Parameter.Chip
{
	public class ChipSortFilterInfo
	{
		public ChipSortType sortType;

		public List<FilterType> filterType;

		public ChipSortFilterInfo()
		{
			// Starts with ChipSortType.Min and an empty, non-null filter list.
			sortType = ChipSortType.Min;
			filterType = new List<FilterType>();
		}
	}
}
