/*
 * Serializable reward entry with a master number, probability, give count and icon.
 */
using System;

namespace Parameter.TowerQuest
{
	[Serializable]
	public class RewardItemSummary
	{
		public long MasterNo { get; set; }

		public uint Probability { get; set; }

		public int GiveNumber { get; set; }

		public string Icon { get; set; }
	}
}
