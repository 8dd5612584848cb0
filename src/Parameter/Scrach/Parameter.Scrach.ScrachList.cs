/*
 * Holds one scratch entry's listing data, with paired fields for plain and 11-suffixed variants
 * plus normal and SP bonus lists. UpdateBonusCount and UpdateSPBonusCount store a count in a
 * privately settable property. Each then recomputes remainCount on every BonusParam of its list
 * through ItemSerializer.ScratchSerializer.Scratch.CalcBonusCount, passing that count with the
 * bonus's gachaCount and loopCount.
 */
using System;
using System.Collections.Generic;
using Definition.Scratch;
using Parameter.Item;

namespace Parameter.Scrach
{
	[Serializable]
	public class ScrachList
	{
		public int No;

		public int No11;

		public int acNo;

		public int ac11No;

		public int rappyNo;

		public int rappy11No;

		public int esTicketNo;

		public int esTicket11No;

		public int Type;

		public int Price;

		public int Price11;

		public int TicketType;

		public int RappyMedalNum;

		public int RappyMedalNum11;

		public int EsTicketNum;

		public int EsTicketNum11;

		public string Name;

		public string AssingName;

		public int GachaFlg;

		public int CampaignFlg;

		public int CampaignFlg11;

		public int CampaignNum;

		public int CampaignNum11;

		public int DebugFlg;

		public string imageUrl;

		public string toUrl;

		public byte sceneType;

		public string BGUrl;

		public bool isInitFlag;

		public bool isInitFlag11;

		public IsNew isNew;

		public EsType esType;

		public List<BonusParam> bonusList;

		public int ac11GachaCount;

		public SPBonusParam spBonus;

		public int spGachaTicket;

		public int haveEsTicketNum;

		public int linkGachaNo;

		public int GachaCount { get; private set; }

		public int SPGachaCount { get; private set; }

		public void UpdateBonusCount(int count)
		{
			GachaCount = count;
			UpdateBonusRemainCount(bonusList, GachaCount);
		}

		public void UpdateSPBonusCount(int count)
		{
			SPGachaCount = count;
			// spBonus itself must be non-null here; only a null or empty bonusList inside it is
			// tolerated.
			UpdateBonusRemainCount(spBonus.bonusList, SPGachaCount);
		}

		private void UpdateBonusRemainCount(List<BonusParam> bonusParamList, int gachaCount)
		{
			// A null or empty list is skipped, so the count is stored but no remainCount changes.
			if (bonusParamList != null && bonusParamList.Count > 0)
			{
				bonusParamList.ForEach(delegate(BonusParam bonus)
				{
					int remainCount = ItemSerializer.ScratchSerializer.Scratch.CalcBonusCount(gachaCount, bonus.gachaCount, bonus.loopCount);
					bonus.remainCount = remainCount;
				});
			}
		}
	}
}
