/*
 * Serializable state for a chip grinding screen: confirmed material chips, a working selection,
 * the chip before and after grinding, and return points from detail and tutorial screens.
 * DecisionTemporaryChip commits the working selection.
 */
using Definition;
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Parameter.GrindChip
{
	[Serializable]
	public class GrindChipParamater {

		public List<Parameter.Item.Chip.BaseData> materialChipList = new List<Parameter.Item.Chip.BaseData>();
		public List<Parameter.Item.Chip.BaseData> temporaryChipList = new List<Parameter.Item.Chip.BaseData>();
		public Parameter.Item.Chip.BaseData beforeGrindChip;
		public Parameter.Item.Chip.BaseData afterGrindChip;
		public Parameter.Item.Chip.BaseData detailChip;
		public FromChipDetail returnFromChipDetail = FromChipDetail.None;
		public bool isMultipleSelection = false;
		public bool isMaterialWindow = true;
		/// <summary>
		/// チップ選択＞パレット画面から来た場合のパレットNo
		/// </summary>
		public int materialPaletteNo = 0;
		public ExpPrizeType expPrizeType = ExpPrizeType.None;
		public FromTutorialScene returnFromTutorialScene;


		/// <summary>
		/// 一時的に選択したチップを確定する
		/// </summary>
		public void DecisionTemporaryChip()
		{
			this.materialChipList.Clear();
			// The new list copies the temporary references, so the Clear that follows leaves the
			// confirmed materials intact; the Clear above also empties the old list for anyone
			// else holding it.
			this.materialChipList = new List<Parameter.Item.Chip.BaseData>(this.temporaryChipList);
			this.temporaryChipList.Clear();
		}
	}
}
