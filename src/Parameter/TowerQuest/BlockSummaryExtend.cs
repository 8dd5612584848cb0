/*
 * Defines the serializable parts that BlockSummary uses. BlockSpecialEffect pairs an effect ID
 * with two integer parameters. ResistAttribute holds one integer per element plus a ResistRatio,
 * and ResistAttackType holds one per attack category plus its own ResistRatio.
 */
using System;
using Definition;

namespace Parameter.TowerQuest
{
	[Serializable]
	public class BlockSpecialEffect
	{
		public BlockSpecialEfefectID EffectID { get; set; }

		public int FunctionParam1 { get; set; }

		public int FunctionParam2 { get; set; }
	}

	[Serializable]
	public class ResistAttribute
	{
		public int Fire { get; set; }

		public int Ice { get; set; }

		public int Thunder { get; set; }

		public int Wind { get; set; }

		public int Light { get; set; }

		public int Dark { get; set; }

		public int ResistRatio { get; set; }
	}

	[Serializable]
	public class ResistAttackType
	{
		public int Strike { get; set; }

		public int FireArm { get; set; }

		public int Technic { get; set; }

		public int ChipPhotonArts { get; set; }

		public int ChipTechnic { get; set; }

		public int ResistRatio { get; set; }
	}
}
