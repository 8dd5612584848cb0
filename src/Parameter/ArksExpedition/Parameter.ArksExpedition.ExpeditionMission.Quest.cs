/*
 * Holds one expedition quest's display and reward data.
 */
namespace Parameter.ArksExpedition
{
	public class Quest
	{
		public int questNo;

		public string questName;

		public long pickupItemMasterNo;

		public string pickupItemIcon;

		public byte pickupItemRarity;

		public string pickupItemName;

		public long exp;

		public long meseta;

		public int itemCount;

		public int rareBonus;

		public int ac;

		public int acAll;

		public byte acIcon;

		public string enableTime;

		public int questCount;

		public Quest()
		{
			questNo = 0;
			questName = string.Empty;
			pickupItemMasterNo = 0L;
			pickupItemIcon = string.Empty;
			pickupItemRarity = 0;
			exp = 0L;
			meseta = 0L;
			// itemCount starts at 1 and enableTime at "00:00:00", unlike the zero defaults around
			// them. pickupItemName is not set here and stays null.
			itemCount = 1;
			rareBonus = 0;
			ac = 0;
			acAll = 0;
			acIcon = 0;
			enableTime = "00:00:00";
			questCount = 0;
		}
	}
}
