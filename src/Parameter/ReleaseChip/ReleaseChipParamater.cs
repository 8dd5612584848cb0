/*
 * Serializable state for a chip release screen: confirmed and working material chip lists, the
 * chip before and after release, a material count, a cost text mesh and a lock flag.
 */
using System;
using System.Collections.Generic;
using Definition;
using UnityEngine;

namespace Parameter.ReleaseChip {

	[Serializable]
	public class ReleaseChipParamater {

		public List<Parameter.Item.Chip.BaseData> materialChipList = new List<Parameter.Item.Chip.BaseData>();
		public List<Parameter.Item.Chip.BaseData> temporaryChipList = new List<Parameter.Item.Chip.BaseData>();
		public Parameter.Item.Chip.BaseData beforeReleaseChip;
		public Parameter.Item.Chip.BaseData afterReleaseChip;
		public Parameter.Item.Chip.BaseData detailChip;
		public FromChipDetail returnFromChipDetail = FromChipDetail.None;

		public int materialPaletteNo = 0;
		public int materialCount = 0;
		public TextMesh textMesetaCost;
		public bool isImpossibleLock;

	}
}
