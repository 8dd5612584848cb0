/*
 * Wraps a chip's base data with its dictionary state and derives which parts may be shown.
 */
using Parameter.Item.Chip;

namespace Parameter.ChipDictionary
{
	public class ChipDataForDictionary
	{
		public long masterNO;

		public BaseData baseData;

		public byte chipState;

		public int categoryBit;

		public int limitBit;

		public int dictionaryNo;

		/// <summary>
		/// Each isRelease* property tests one bit of limitBit (1 name, 2 image, 4 info, 8 ability),
		/// and any chipState above 0 releases all four. For example, limitBit 5 with chipState 0
		/// releases name and info only.
		/// </summary>
		public bool isReleaseName => (limitBit & 1) != 0 || chipState > 0;

		public bool isReleaseImage => (limitBit & 2) != 0 || chipState > 0;

		public bool isReleaseInfo => (limitBit & 4) != 0 || chipState > 0;

		public bool isReleaseAbility => (limitBit & 8) != 0 || chipState > 0;

		/// <summary>
		/// Returns 0 without a ChildSkillEffect; baseData itself must be set.
		/// </summary>
		public int LinkSkillCost => (baseData.ChildSkillEffect == null) ? 0 : baseData.ChildSkillEffect.SkillCost;
	}
}
