/*
 * Serializable raid scratch entry: box gacha number, event ID, ticket type and count, names, three
 * URLs, stage and stock counts, bonus point and event period.
 */
using System;

namespace Parameter.RaidScratch
{
	[Serializable]
	public class RaidScratchList
	{
		public int boxGachaNo;

		public long eventID;

		public int ticketType;

		public int ticketNum;

		public string boxGachaName;

		public string assignName;

		public string lineUpUrl;

		public string bannerUrl;

		public string backGroundUrl;

		public int summarizeNum;

		public int maxStageNum;

		public int stepCount;

		public int stockNum;

		public uint bonusPoint;

		public string eventName;

		public DateTime eventStartDate;

		public DateTime eventEndDate;

		public int fullStockNum;
	}
}
