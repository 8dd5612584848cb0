/*
 * Bundles an event character's ID, name, icon, basic info and parameters with its full loadout.
 * That loadout is a weapon, a chip array, rear, arm and leg addons, a costume, and body, arm and
 * leg parts. Nothing is initialized, so every reference starts null.
 */
namespace Parameter.Quest
{
	public class EventBattleCharaInfo
	{
		public int eventCharaID;

		public string eventCharaName;

		public ulong eventCharaIcon;

		public Talreria.Common.O.Character.CharaBasicInfo chara;

		public Talreria.Common.O.Character.CharaParameter charaParameter;

		public Item.Weapon.BaseData weapon;

		public Item.Chip.BaseData[] chips;

		public Item.Addon.BaseData rear;

		public Item.Addon.BaseData arm;

		public Item.Addon.BaseData leg;

		public Item.Costume.BaseData costume;

		public Item.Parts.BaseData partsBody;

		public Item.Parts.BaseData partsArm;

		public Item.Parts.BaseData partsLeg;
	}
}
