/*
 * Shared player and character fields inherited by the friend, request and search records: IDs,
 * names, class, level, race, gender, boost chip, weapon and comment.
 */
using Definition;

namespace Parameter.Friend
{
	public class ArksCommonInfo
	{
		public int userNo;

		public string playerIDName;

		public int charaNo;

		public string charaName;

		public ArksClass arksClass;

		public short level;

		public Race race;

		public Gender gender;

		public Item.Chip.BaseData boostChip;

		public Item.Weapon.BaseData equipWeapon;

		public uint diffLoginDate;

		public string arksComment;
	}
}
