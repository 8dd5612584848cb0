/*
 * Holds pickup selection state. All five lists are created inline, so a new instance never has a
 * null list, and both counters start at 0.
 */
using System.Collections.Generic;
using Parameter.Item.Chip;

namespace Parameter.Scrach
{
	public class PickupParameter
	{
		public List<int> rareList = new List<int>();

		public List<int> rareSelectList = new List<int>();

		public List<BaseData> candidateList = new List<BaseData>();

		public int selectFlag;

		public List<BaseData> selectChipList = new List<BaseData>();

		public List<int> getNumList = new List<int>();

		public int selectedCount;
	}
}
