/*
 * Describes one tower block: quest number, stage, floor range, drive cost, enemy HP coefficient,
 * rank time thresholds, resistances, weaknesses, special effects, reward and pickup items, clear
 * milliseconds and BlockStatus.
 */
using System;
using System.Collections.Generic;
using Definition;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;

namespace Parameter.TowerQuest
{
	[Serializable]
	public class BlockSummary
	{
		public uint QuestNO { get; set; }

		public string Stage { get; set; }

		public int StartFloorNo { get; set; }

		public int BlockFloorCount { get; set; }

		public uint ConsumeDriveValue { get; set; }

		public float EnemyHpCoefficient { get; set; }

		public int GoldRankClearThresholdTime { get; set; }

		public int SilverRankClearThresholdTime { get; set; }

		public List<QuestResultItem> rewardItemList;

		public List<MagicAttribute> WeakAttributeList { get; set; }

		public ResistAttribute ResistAttribute { get; set; }

		public ResistAttackType ResistAttackType { get; set; }

		/// <summary>
		/// Abnormal status resistance reuses the ResistAttribute shape.
		/// </summary>
		public ResistAttribute ResistAbnormalStatus { get; set; }

		public int WeakWeaponDamageUpRatio { get; set; }

		public List<WeaponType> WeakWeaponTypeList { get; set; }

		public List<BlockSpecialEffect> BlockSpecialEffectList { get; set; }

		public float ClearMilliSeconds { get; set; }

		public BlockStatus BlockStatus { get; set; }

		public List<CharaItemCommon> pickupItemList;

		/// <summary>
		/// The last floor, inclusive. StartFloorNo 11 with BlockFloorCount 10 gives 20, and a count
		/// of 0 gives StartFloorNo - 1.
		/// </summary>
		public int LastFloorNo => StartFloorNo + BlockFloorCount - 1;
	}
}
