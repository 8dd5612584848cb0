/*
 * Serializable block record with a blockId, charaNum and Rank.
 */
using System;

namespace Parameter.TowerQuest
{
	[Serializable]
	public class BlockSummaryGeneral
	{
		public int blockId { get; set; }

		public int charaNum { get; set; }

		public int Rank { get; set; }
	}
}
