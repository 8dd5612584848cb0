/*
 * Holds one weaponoid's IDs, icon, friendship and release levels, stage, release exp, ownership,
 * sort order, rarity and area list.
 */
using System.Collections.Generic;
using Talreria.Common.O.Item;

namespace Parameter.WPCSideStory
{
	public class Weaponoid
	{
		public int WeaponoidID;

		public long MasterNo;

		public ulong IconNo;

		public int FriendshipLevel;

		public int QuestReleaseLevel;

		public int StageNo;

		public int QuestReleaseExp;

		public int QuestReleaseMaxExp;

		public bool IsAlreadyHave;

		public int SortOrder;

		public int Rarity;

		public List<int> AreaNOList;
	}
}
