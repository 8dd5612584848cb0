/*
 * Turns chip item records into Parameter.Item.Chip.BaseData objects and derives the values that
 * depend on level. SetupParameter, ScratchSetUpParameter and FriendSetupParameter each decode the
 * master number and accept only the chip kind with one of fourteen weapon types. Each then looks
 * up the display name, copies the common fields, and builds the Static, Dynamic, EquipInformation
 * and Spec parts through sibling serializers. UpdateAbilityInfo fills the static cost fields from
 * the ability tables, and UpdateParam computes the element, HP and CP additions from the growth
 * table. Both read parts built earlier, so they run last. InitializeParameter builds a placeholder
 * chip from fixed values.
 */
using System;
using Definition.Item;
using Parameter.Item;
using Parameter.Item.Chip;

namespace ItemSerializer.Chip
{
	public static class BaseData
	{
		/// <summary>
		/// Recomputes Static.CostCP and Static.CostProbability from an ability entry and the chip's
		/// ability level. A null chip, or an ability entry that cannot be found, leaves the chip
		/// unchanged. A caller may pass the entry to skip the lookup; otherwise Dynamic.AbilityType
		/// selects the table.
		/// </summary>
		public static void UpdateAbilityInfo(Parameter.Item.Chip.BaseData chipData, Contents.Regulation.Chip_AbilityParameter.Information abilityInformation = null)
		{
			if (chipData == null)
			{
				return;
			}
			int abilityType = chipData.Dynamic.AbilityType;
			// Type 1 reads the active-ability table and type 2 the support-ability table. Any
			// other type finds nothing, and the method returns at the null check that follows.
			if (abilityInformation == null)
			{
				if (abilityType == 1)
				{
					abilityInformation = global::Contents.Regulation.Database.GetInformation_ChipAbilityActiveParameter((uint)chipData.Dynamic.AbilityID);
				}
				else if (abilityType == 2)
				{
					abilityInformation = global::Contents.Regulation.Database.GetInformation_ChipAbilitySupportParameter((uint)chipData.Dynamic.AbilityID);
				}
			}
			if (abilityInformation == null)
			{
				return;
			}
			// Starts from the entry's base cost and overwrites earlier values on the chip, so
			// repeated calls with the same tables give the same result.
			chipData.Static.CostCP = abilityInformation.CostCP;
			chipData.Static.CostProbability = abilityInformation.CostProb;
			// The per-level bonus values are global. They are read once before the loop and do not
			// depend on which ability the chip has.
			int cpbonus_ChipAbilityLevelBonusParameter = global::Contents.Regulation.Database.GetCPBonus_ChipAbilityLevelBonusParameter();
			float costProbabilityBonus_ChipAbilityLevelBonusParameter = global::Contents.Regulation.Database.GetCostProbabilityBonus_ChipAbilityLevelBonusParameter();
			// Each ability level above 1 adds one bonus step, so level 1 or below keeps the base
			// values. Example: CostCP 10, CP bonus 2 and AbilityLevel 4 give three steps, 10 + 2 +
			// 2 + 2 = 16.
			for (int i = 1; i < chipData.Dynamic.AbilityLevel; i++)
			{
				chipData.Static.CostCP += cpbonus_ChipAbilityLevelBonusParameter;
				chipData.Static.CostProbability += costProbabilityBonus_ChipAbilityLevelBonusParameter;
			}
			// Clamping happens only after all steps. CostCP is kept at 1 or more and
			// CostProbability at 100 or less; the probability has no lower bound here and the CP
			// has no upper bound.
			if (chipData.Static.CostCP < 1)
			{
				chipData.Static.CostCP = 1;
			}
			if (chipData.Static.CostProbability > 100f)
			{
				chipData.Static.CostProbability = 100f;
			}
		}

		/// <summary>
		/// Builds a placeholder chip with no record behind it. Index, rarity, icon, price and sale
		/// price are fixed, every prohibit flag is cleared, and the name is a fixed prefix followed
		/// by _dummyIndex. _itemNO is stored unchanged, and _dummyIndex is passed on to the Static,
		/// Dynamic, Spec and LimitedEffects initializers.
		/// </summary>
		public static Parameter.Item.Chip.BaseData InitializeParameter(int _itemNO, int _dummyIndex)
		{
			Parameter.Item.Chip.BaseData baseData = new Parameter.Item.Chip.BaseData();
			baseData.ItemID = ItemID.Chip;
			baseData.Kind = KindID.Chip;
			baseData.Type = TypeID.None;
			baseData.Sub = SubID.None;
			baseData.Index = 1101;
			baseData.ItemNO = _itemNO;
			baseData.Name = "ダミーチップ" + _dummyIndex;
			baseData.Rarity = 1;
			baseData.SortOrder = 1;
			baseData.IconID = 1uL;
			baseData.Price = 100uL;
			baseData.IsProhibitStock = false;
			baseData.IsProhibitBusiness = false;
			baseData.IsProhibitSale = false;
			baseData.IsProhibitDiscard = false;
			baseData.IsProhibitRareTransfer = false;
			baseData.IsQuestItem = false;
			baseData.IsProhibitDistribution = false;
			baseData.IsProhibitTrade = false;
			baseData.IsProhibitDisplay = false;
			baseData.IsPackOverFlow = false;
			baseData.SalePrice = 50L;
			baseData.IsPaidScratch = false;
			baseData.Static = ItemSerializer.Chip.Static.InitializeParameter(_dummyIndex);
			baseData.Dynamic = ItemSerializer.Chip.Dynamic.InitializeParameter(_dummyIndex);
			baseData.EquipInformation = ItemSerializer.EquipInformation.InitializeParameter();
			baseData.Spec = ItemSerializer.Chip.Spec.InitializeParameter(_dummyIndex);
			baseData.LimitedEffects = ItemSerializer.Chip.LimitedEffects.InitializeParameter(_dummyIndex);
			baseData.WPCAbiReleaseEffect = ItemSerializer.Chip.WPCAbilityReleaseEffect.InitializeParameter();
			baseData.ChildSkillEffect = ItemSerializer.Chip.LinkSkillEffect.InitializeParameter();
			baseData.DownCost = ItemSerializer.Chip.DownCost.InitializeParameter();
			return baseData;
		}

		/// <summary>
		/// Builds a chip from an owned item record. It returns null on each failed check, and a
		/// partly filled chip marked IsPCOnly when no name is found. Otherwise it returns a full
		/// chip with ability costs and growth values applied. With _isNoInventory true, the item
		/// number, rarity and material count checks are skipped.
		/// </summary>
		public static Parameter.Item.Chip.BaseData SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.ChipExParams param, bool _isNoInventory = false)
		{
			Parameter.Item.Chip.BaseData baseData = new Parameter.Item.Chip.BaseData();		
			// The 64-bit master number carries kind, type, sub and index. The kind is checked
			// first for being a defined KindID, then for being the chip kind.
			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO(common.masterno);
			// As the messages show, the condition passed to IsCheck is the one the record must
			// meet. A true result from IsCheck ends the build with null.
			if (SystemError.IsCheck(Enum.IsDefined(typeof(KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0274, "ItemNO[" + common.itemno + "]:Definition of unexpected came."))
			{
				return null;
			}
			if (SystemError.IsCheck(masterNO.Kind == KindID.Chip, SystemErrorCode.UID.CODE_0275, "ItemNO[" + common.itemno + "]:Not chip items."))
			{
				return null;
			}
			// Only the weapon chip types listed below are accepted. Any other type is reported and
			// gives null.
			switch (masterNO.Type)
			{
			default:
				SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0276, "ItemNO[" + common.itemno + "]:Not chip items.");
				return null;
			case TypeID.WeaponSword:
			case TypeID.WeaponWiredLance:
			case TypeID.WeaponPartizan:
			case TypeID.WeaponTwinDagger:
			case TypeID.WeaponDoubleSaber:
			case TypeID.WeaponKnuckle:
			case TypeID.WeaponGunSlash:
			case TypeID.WeaponAssaultRifle:
			case TypeID.WeaponLauncher:
			case TypeID.WeaponTwinMachineGun:
			case TypeID.WeaponRod:
			case TypeID.WeaponTalis:
			case TypeID.WeaponKatana:
			case TypeID.WeaponBulletBow:
				baseData.Kind = masterNO.Kind;
				baseData.Type = masterNO.Type;
				baseData.Sub = masterNO.Sub;
				baseData.Index = masterNO.Index;
				string text = string.Empty;
				// The name comes from the text table for this chip type, keyed by the index from
				// the master number.
				global::Contents.TextID textID_Chip = global::Contents.Text.Database.GetTextID_Chip(baseData.Type, null);
				global::Contents.Text.Name.Information information_Name = global::Contents.Text.Database.GetInformation_Name(textID_Chip, (int)baseData.Index);
				if (information_Name != null)
				{
					text = information_Name.Name;
				}
				else
				{
					// A missing name is reported but does not give null. The chip returns early
					// with only kind, type, sub and index set and IsPCOnly true, so ItemID,
					// Static, Dynamic and the other parts are not assigned.
					SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0277, "ItemNO[" + common.itemno + "]:Not chip items.", bAccept: true);
					baseData.IsPCOnly = true;
					return baseData;
				}
				// ItemID is derived from the master number. A result still equal to the generic
				// ItemID.Chip is rejected below.
				baseData.ItemID = Inventory.CalcItemId(masterNO);
				baseData.ItemNO = common.itemno;
				baseData.Name = text;
				baseData.Rarity = common.rarity;
				baseData.SortOrder = common.sortindex;
				// ulong.Parse throws on an icon string that is not a valid unsigned integer, so a
				// malformed icon raises an exception instead of returning null.
				baseData.IconID = ulong.Parse(common.icon);
				baseData.Price = (ulong)common.basevalue;
				if (SystemError.IsCheck(baseData.ItemID == ItemID.Chip, SystemErrorCode.UID.CODE_0278, "ItemNO[" + common.itemno + "]:Illegal itemID.【" + baseData.ItemID + "】", bAccept: true))
				{
					return null;
				}
				// Item number 0 and rarity 0 are rejected only for inventory chips; with
				// _isNoInventory true they pass through.
				if (!_isNoInventory)
				{
					if (SystemError.IsCheck(baseData.ItemNO != 0, SystemErrorCode.UID.CODE_0279, "ItemNO[" + common.itemno + "]:Illegal itemNO.【" + baseData.ItemNO + "】", bAccept: true))
					{
						return null;
					}
					if (SystemError.IsCheck(baseData.Rarity > 0, SystemErrorCode.UID.CODE_0280, "ItemNO[" + common.itemno + "]:Illegal rarity.【" + baseData.Rarity + "】", bAccept: true))
					{
						return null;
					}
				}
				// Each flag greater than 0 sets one prohibition. Pack overflow and paid scratch
				// count only when the value is exactly 1.
				baseData.IsProhibitStock = common.commonflag0 > 0;
				baseData.IsProhibitBusiness = common.commonflag1 > 0;
				baseData.IsProhibitSale = common.commonflag2 > 0;
				baseData.IsProhibitDiscard = common.commonflag3 > 0;
				baseData.IsProhibitRareTransfer = common.commonflag4 > 0;
				baseData.IsQuestItem = common.commonflag5 > 0;
				baseData.IsProhibitDistribution = common.commonflag6 > 0;
				baseData.IsProhibitTrade = common.commonflag7 > 0;
				baseData.IsProhibitDisplay = common.commonflag8 > 0;
				baseData.IsPackOverFlow = common.packOverFlow == 1;
				baseData.SalePrice = common.saleValue;
				baseData.IsPaidScratch = common.paidScratchFlag == 1;
				// Static, Dynamic, EquipInformation and Spec are built in this order, and each
				// must be non-null. The material check and the later updates read these parts.
				baseData.Static = ItemSerializer.Chip.Static.SetupParameter(common, param);
				if (SystemError.IsCheck(baseData.Static != null, SystemErrorCode.UID.CODE_0281, "ItemNO[" + common.itemno + "]:Chip static parameter is null."))
				{
					return null;
				}
				baseData.Dynamic = ItemSerializer.Chip.Dynamic.SetupParameter(common, param);
				if (SystemError.IsCheck(baseData.Dynamic != null, SystemErrorCode.UID.CODE_0282, "ItemNO[" + common.itemno + "]:Chip dynamic parameter is null."))
				{
					return null;
				}
				baseData.EquipInformation = ItemSerializer.EquipInformation.SetupParameter(common);
				if (SystemError.IsCheck(baseData.EquipInformation != null, SystemErrorCode.UID.CODE_0283, "ItemNO[" + common.itemno + "]:Chip equip parameter is null."))
				{
					return null;
				}
				baseData.Spec = ItemSerializer.Chip.Spec.SetupParameter(param);
				if (SystemError.IsCheck(baseData.Spec != null, SystemErrorCode.UID.CODE_0284, "ItemNO[" + common.itemno + "]:Chip spec parameter is null."))
				{
					return null;
				}
				// An inventory material chip must have a positive Num. This check runs only after
				// all four parts exist.
				if (!_isNoInventory && baseData.IsMaterialChip && SystemError.IsCheck(baseData.Dynamic.Num > 0, SystemErrorCode.UID.CODE_0285, "ItemNO[" + common.itemno + "]:Illegal Chip Num.", bAccept: true))
				{
					return null;
				}
				baseData.LimitedEffects = ItemSerializer.Chip.LimitedEffects.SetupParameter(param.limitEffect);
				// The field is reset to null first, so DownCost sees null when the chip has no
				// weaponoid ID above 0.
				baseData.WPCAbiReleaseEffect = null;
				if (param.weaponoidID > 0)
				{
					baseData.WPCAbiReleaseEffect = ItemSerializer.Chip.WPCAbilityReleaseEffect.SetupParameter(param.weaponoidAbility);
				}
				// ChildSkillEffect is assigned only for a boost skill with a nonzero ability id.
				// Otherwise it keeps whatever the new object holds.
				if (param.boostSkill != null && param.boostSkill.abilityid != 0)
				{
					baseData.ChildSkillEffect = ItemSerializer.Chip.LinkSkillEffect.SetupParameter(param.boostSkill);
				}
				baseData.DownCost = ItemSerializer.Chip.DownCost.SetupParameter(baseData.WPCAbiReleaseEffect);
				// UpdateAbilityInfo reads Dynamic's ability fields and writes Static, and
				// UpdateParam reads Spec and Dynamic, so both run after every part is built.
				UpdateAbilityInfo(baseData);
				UpdateParam(baseData);
				return baseData;
			}
		}

		/// <summary>
		/// Recomputes ElementAdd, HpAdd and CpAdd. Each setter repeats the same guards, so with
		/// ParamUpTable or Level at 0 all three values are left as they were.
		/// </summary>
		public static void UpdateParam(Parameter.Item.Chip.BaseData baseData)
		{
			SetElementAddParam(baseData);
			SetHPAddParam(baseData);
			SetCPAddParam(baseData);
		}

		/// <summary>
		/// Sets Dynamic.ElementAdd to Spec.ElementBaseParam plus the growth-table Attributes summed
		/// over levels 1 through Dynamic.Level, with the sum scaled by Spec.ElementGrowth.
		/// ParamUpTable 0 or Level 0 is reported and leaves ElementAdd untouched.
		/// </summary>
		public static void SetElementAddParam(Parameter.Item.Chip.BaseData baseData)
		{
			if (SystemError.IsCheck(baseData.Spec.ParamUpTable > 0, SystemErrorCode.UID.CODE_0300, "ItemNO[" + baseData.ItemNO + "]:ParamUpTable is 0."))
			{
				return;
			}
			if (SystemError.IsCheck(baseData.Dynamic.Level > 0, SystemErrorCode.UID.CODE_0301, "ItemNO[" + baseData.ItemNO + "]:Level is 0."))
			{
				return;
			}
			// ParamUpTable counts from 1, so it selects column ParamUpTable - 1 in each row's
			// arrays. A value beyond the array length would throw.
			int num = baseData.Spec.ParamUpTable - 1;
			int level = baseData.Dynamic.Level;
			int num2 = 0;
			// Rows are keyed by level starting at 1, and a missing row adds nothing. Example:
			// ParamUpTable 2 reads column 1, and Level 3 with column values 4, 5 and 6 sums to 15.
			for (int i = 0; i < level; i++)
			{
				global::Contents.Regulation.Chip_GrowthParameter.Information information_ChipGrowthParameter = global::Contents.Regulation.Database.GetInformation_ChipGrowthParameter((byte)(i + 1));
				if (information_ChipGrowthParameter != null)
				{
					num2 += information_ChipGrowthParameter.Attributes[num];
				}
			}
			// Continuing the example, growth 0.5 gives 7.5 and base 10 gives 17.5.
			// Calc.ToHalfAdjust then rounds that with argument 1 before the int cast.
			double num3 = baseData.Spec.ElementGrowth;
			double num4 = (double)num2 * num3;
			double num5 = (double)baseData.Spec.ElementBaseParam + num4;
			baseData.Dynamic.ElementAdd = (int)global::Calc.ToHalfAdjust(num5, 1);
		}

		/// <summary>
		/// Same calculation as SetElementAddParam, but it sums the HPs column and uses HpBaseParam
		/// and HpGrowth to set Dynamic.HpAdd.
		/// </summary>
		public static void SetHPAddParam(Parameter.Item.Chip.BaseData baseData)
		{
			if (SystemError.IsCheck(baseData.Spec.ParamUpTable > 0, SystemErrorCode.UID.CODE_0302, "ItemNO[" + baseData.ItemNO + "]:ParamUpTable is 0."))
			{
				return;
			}
			if (SystemError.IsCheck(baseData.Dynamic.Level > 0, SystemErrorCode.UID.CODE_0303, "ItemNO[" + baseData.ItemNO + "]:Level is 0."))
			{
				return;
			}
			int num = baseData.Spec.ParamUpTable - 1;
			int level = baseData.Dynamic.Level;
			int num2 = 0;
			// The sum is cumulative, so HpAdd at level n includes every growth row from 1 up to n.
			for (int i = 0; i < level; i++)
			{
				global::Contents.Regulation.Chip_GrowthParameter.Information information_ChipGrowthParameter = global::Contents.Regulation.Database.GetInformation_ChipGrowthParameter((byte)(i + 1));
				if (information_ChipGrowthParameter != null)
				{
					num2 += information_ChipGrowthParameter.HPs[num];
				}
			}
			double num3 = baseData.Spec.HpGrowth;
			double num4 = (double)num2 * num3;
			double num5 = (double)baseData.Spec.HpBaseParam + num4;
			baseData.Dynamic.HpAdd = (int)global::Calc.ToHalfAdjust(num5, 1);
		}

		/// <summary>
		/// Same calculation using the CPs column, CpBaseParam and CpGrowth, writing Dynamic.CpAdd.
		/// </summary>
		public static void SetCPAddParam(Parameter.Item.Chip.BaseData baseData)
		{
			if (SystemError.IsCheck(baseData.Spec.ParamUpTable > 0, SystemErrorCode.UID.CODE_0304, "ItemNO[" + baseData.ItemNO + "]:ParamUpTable is 0."))
			{
				return;
			}
			if (SystemError.IsCheck(baseData.Dynamic.Level > 0, SystemErrorCode.UID.CODE_0305, "ItemNO[" + baseData.ItemNO + "]:Level is 0."))
			{
				return;
			}
			int num = baseData.Spec.ParamUpTable - 1;
			int level = baseData.Dynamic.Level;
			int num2 = 0;
			for (int i = 0; i < level; i++)
			{
				global::Contents.Regulation.Chip_GrowthParameter.Information information_ChipGrowthParameter = global::Contents.Regulation.Database.GetInformation_ChipGrowthParameter((byte)(i + 1));
				if (information_ChipGrowthParameter != null)
				{
					num2 += information_ChipGrowthParameter.CPs[num];
				}
			}
			// Growth multiplies the whole sum, not each level separately. A growth of 0 leaves
			// CpAdd at the rounded base value.
			double num3 = baseData.Spec.CpGrowth;
			double num4 = (double)num2 * num3;
			double num5 = (double)baseData.Spec.CpBaseParam + num4;
			baseData.Dynamic.CpAdd = (int)global::Calc.ToHalfAdjust(num5, 1);
		}

		/// <summary>
		/// Builds a chip from the same record types as SetupParameter, with the same kind, type and
		/// name handling. It differs in four ways: rarity and material count are checked with no
		/// inventory switch, and item number is not checked at all. No weaponoid or boost skill
		/// effect is set, and UpdateAbilityInfo is not called, so the Static cost values stay as
		/// Static.SetupParameter produced them.
		/// </summary>
		public static Parameter.Item.Chip.BaseData ScratchSetUpParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.ChipExParams param)
		{
			Parameter.Item.Chip.BaseData baseData = new Parameter.Item.Chip.BaseData();			
			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO(common.masterno);
			if (SystemError.IsCheck(Enum.IsDefined(typeof(KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0306, "ItemNO[" + common.itemno + "]:Definition of unexpected came."))
			{
				return null;
			}
			if (SystemError.IsCheck(masterNO.Kind == KindID.Chip, SystemErrorCode.UID.CODE_0307, "ItemNO[" + common.itemno + "]:Not chip items."))
			{
				return null;
			}
			switch (masterNO.Type)
			{
			default:
				SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0308, "ItemNO[" + common.itemno + "]:Not chip items.");
				return null;
			case TypeID.WeaponSword:
			case TypeID.WeaponWiredLance:
			case TypeID.WeaponPartizan:
			case TypeID.WeaponTwinDagger:
			case TypeID.WeaponDoubleSaber:
			case TypeID.WeaponKnuckle:
			case TypeID.WeaponGunSlash:
			case TypeID.WeaponAssaultRifle:
			case TypeID.WeaponLauncher:
			case TypeID.WeaponTwinMachineGun:
			case TypeID.WeaponRod:
			case TypeID.WeaponTalis:
			case TypeID.WeaponKatana:
			case TypeID.WeaponBulletBow:
				baseData.Kind = masterNO.Kind;
				baseData.Type = masterNO.Type;
				baseData.Sub = masterNO.Sub;
				baseData.Index = masterNO.Index;
				string text = string.Empty;
				global::Contents.TextID textID_Chip = global::Contents.Text.Database.GetTextID_Chip(baseData.Type, null);
				global::Contents.Text.Name.Information information_Name = global::Contents.Text.Database.GetInformation_Name(textID_Chip, (int)baseData.Index);
				if (information_Name != null)
				{
					text = information_Name.Name;
				}
				else
				{
					SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0309, "ItemNO[" + common.itemno + "]:Not chip items.", bAccept: true);
					baseData.IsPCOnly = true;
					return baseData;
				}
				baseData.ItemID = Inventory.CalcItemId(masterNO);
				baseData.ItemNO = common.itemno;
				baseData.Name = text;
				baseData.Rarity = common.rarity;
				baseData.SortOrder = common.sortindex;
				baseData.IconID = ulong.Parse(common.icon);
				baseData.Price = (ulong)common.basevalue;
				if (SystemError.IsCheck(baseData.ItemID == ItemID.Chip, SystemErrorCode.UID.CODE_0310, "ItemNO[" + common.itemno + "]:Illegal itemID.【" + baseData.ItemID + "】", bAccept: true))
				{
					return null;
				}
				// Unlike SetupParameter, rarity is checked without any switch, and item number 0
				// is accepted.
				if (SystemError.IsCheck(baseData.Rarity > 0, SystemErrorCode.UID.CODE_0311, "ItemNO[" + common.itemno + "]:Illegal rarity.【" + baseData.Rarity + "】", bAccept: true))
				{
					return null;
				}
				baseData.IsProhibitStock = common.commonflag0 > 0;
				baseData.IsProhibitBusiness = common.commonflag1 > 0;
				baseData.IsProhibitSale = common.commonflag2 > 0;
				baseData.IsProhibitDiscard = common.commonflag3 > 0;
				baseData.IsProhibitRareTransfer = common.commonflag4 > 0;
				baseData.IsQuestItem = common.commonflag5 > 0;
				baseData.IsProhibitDistribution = common.commonflag6 > 0;
				baseData.IsProhibitTrade = common.commonflag7 > 0;
				baseData.IsProhibitDisplay = common.commonflag8 > 0;
				baseData.IsPackOverFlow = common.packOverFlow == 1;
				baseData.SalePrice = common.saleValue;
				baseData.IsPaidScratch = common.paidScratchFlag == 1;
				baseData.Static = ItemSerializer.Chip.Static.SetupParameter(common, param);
				if (SystemError.IsCheck(baseData.Static != null, SystemErrorCode.UID.CODE_0312, "ItemNO[" + common.itemno + "]:Chip static parameter is null."))
				{
					return null;
				}
				baseData.Dynamic = ItemSerializer.Chip.Dynamic.SetupParameter(common, param);
				if (SystemError.IsCheck(baseData.Dynamic != null, SystemErrorCode.UID.CODE_0313, "ItemNO[" + common.itemno + "]:Chip dynamic parameter is null."))
				{
					return null;
				}
				baseData.EquipInformation = ItemSerializer.EquipInformation.SetupParameter(common);
				if (SystemError.IsCheck(baseData.EquipInformation != null, SystemErrorCode.UID.CODE_0314, "ItemNO[" + common.itemno + "]:Chip equip parameter is null."))
				{
					return null;
				}
				baseData.Spec = ItemSerializer.Chip.Spec.SetupParameter(param);
				if (SystemError.IsCheck(baseData.Spec != null, SystemErrorCode.UID.CODE_0315, "ItemNO[" + common.itemno + "]:Chip spec parameter is null."))
				{
					return null;
				}
				// Num must be positive for any material chip built here.
				if (baseData.IsMaterialChip && SystemError.IsCheck(baseData.Dynamic.Num > 0, SystemErrorCode.UID.CODE_0285, "ItemNO[" + common.itemno + "]:Illegal Chip Num.", bAccept: true))
				{
					return null;
				}
				baseData.LimitedEffects = ItemSerializer.Chip.LimitedEffects.SetupParameter(param.limitEffect);
				// WPCAbiReleaseEffect is not assigned in this method, so DownCost receives
				// whatever the newly constructed object holds.
				baseData.DownCost = ItemSerializer.Chip.DownCost.SetupParameter(baseData.WPCAbiReleaseEffect);
				// Only the growth values are refreshed here; the ability cost fields are not
				// recomputed.
				UpdateParam(baseData);
				return baseData;
			}
		}

		/// <summary>
		/// Builds a chip from a friend's item record using the Friend variants of the Static,
		/// Dynamic and Spec builders. It fills fewer fields than SetupParameter: sort order, price,
		/// sale price and the flag fields are not assigned, and equip information comes from the
		/// parameterless builder. No material count check, weaponoid effect or ability cost update
		/// is applied.
		/// </summary>
		public static Parameter.Item.Chip.BaseData FriendSetupParameter(Talreria.Common.O.Item.FriendItemCommon common, Talreria.Common.O.Item.FriendChipExParams param)
		{
			Parameter.Item.Chip.BaseData baseData = new Parameter.Item.Chip.BaseData();
			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO(common.masterno);
			if (SystemError.IsCheck(Enum.IsDefined(typeof(KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0316, "ItemNO[" + common.itemno + "]:Definition of unexpected came."))
			{
				return null;
			}
			if (SystemError.IsCheck(masterNO.Kind == KindID.Chip, SystemErrorCode.UID.CODE_0317, "ItemNO[" + common.itemno + "]:Not chip items."))
			{
				return null;
			}
			switch (masterNO.Type)
			{
			default:
				SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0318, "ItemNO[" + common.itemno + "]:Not chip items.");
				return null;
			case TypeID.WeaponSword:
			case TypeID.WeaponWiredLance:
			case TypeID.WeaponPartizan:
			case TypeID.WeaponTwinDagger:
			case TypeID.WeaponDoubleSaber:
			case TypeID.WeaponKnuckle:
			case TypeID.WeaponGunSlash:
			case TypeID.WeaponAssaultRifle:
			case TypeID.WeaponLauncher:
			case TypeID.WeaponTwinMachineGun:
			case TypeID.WeaponRod:
			case TypeID.WeaponTalis:
			case TypeID.WeaponKatana:
			case TypeID.WeaponBulletBow:
				baseData.Kind = masterNO.Kind;
				baseData.Type = masterNO.Type;
				baseData.Sub = masterNO.Sub;
				baseData.Index = masterNO.Index;
				string text = string.Empty;
				global::Contents.TextID textID_Chip = global::Contents.Text.Database.GetTextID_Chip(baseData.Type, null);
				global::Contents.Text.Name.Information information_Name = global::Contents.Text.Database.GetInformation_Name(textID_Chip, (int)baseData.Index);
				if (information_Name != null)
				{
					text = information_Name.Name;
				}
				else
				{
					SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0319, "ItemNO[" + common.itemno + "]:Not chip items.", bAccept: true);
					baseData.IsPCOnly = true;
					return baseData;
				}
				baseData.ItemID = Inventory.CalcItemId(masterNO);
				baseData.ItemNO = common.itemno;
				baseData.Name = text;
				baseData.Rarity = common.rarity;
				// The icon parse throws on a malformed string, just as in SetupParameter.
				baseData.IconID = ulong.Parse(common.icon);
				if (SystemError.IsCheck(baseData.ItemID == ItemID.Chip, SystemErrorCode.UID.CODE_0320, "ItemNO[" + common.itemno + "]:Illegal itemID.【" + baseData.ItemID + "】", bAccept: true))
				{
					return null;
				}
				if (SystemError.IsCheck(baseData.Rarity > 0, SystemErrorCode.UID.CODE_0321, "ItemNO[" + common.itemno + "]:Illegal rarity.【" + baseData.Rarity + "】", bAccept: true))
				{
					return null;
				}
				baseData.Static = ItemSerializer.Chip.Static.FriendSetupParameter(common, param);
				if (SystemError.IsCheck(baseData.Static != null, SystemErrorCode.UID.CODE_0322, "ItemNO[" + common.itemno + "]:Chip static parameter is null."))
				{
					return null;
				}
				baseData.Dynamic = ItemSerializer.Chip.Dynamic.FriendSetupParameter(common, param);
				if (SystemError.IsCheck(baseData.Dynamic != null, SystemErrorCode.UID.CODE_0323, "ItemNO[" + common.itemno + "]:Chip dynamic parameter is null."))
				{
					return null;
				}
				baseData.EquipInformation = ItemSerializer.EquipInformation.SetupParameter();
				if (SystemError.IsCheck(baseData.EquipInformation != null, SystemErrorCode.UID.CODE_0324, "ItemNO[" + common.itemno + "]:Chip equip parameter is null."))
				{
					return null;
				}
				baseData.Spec = ItemSerializer.Chip.Spec.FriendSetupParameter(param);
				if (SystemError.IsCheck(baseData.Spec != null, SystemErrorCode.UID.CODE_0325, "ItemNO[" + common.itemno + "]:Chip spec parameter is null."))
				{
					return null;
				}
				baseData.LimitedEffects = ItemSerializer.Chip.LimitedEffects.SetupParameter(param.limitEffect);
				// A boost skill is the only linked effect carried over from the friend record.
				if (param.boostSkill != null && param.boostSkill.abilityid != 0)
				{
					baseData.ChildSkillEffect = ItemSerializer.Chip.LinkSkillEffect.SetupParameter(param.boostSkill);
				}
				// As in ScratchSetUpParameter, WPCAbiReleaseEffect is not assigned before DownCost
				// reads it.
				baseData.DownCost = ItemSerializer.Chip.DownCost.SetupParameter(baseData.WPCAbiReleaseEffect);
				UpdateParam(baseData);
				return baseData;
			}
		}

		/// <summary>
		/// Looks up a chip's display name by type and index, using the same text tables as the
		/// setup methods. A missing entry is reported and yields the literal name Dummy instead of
		/// null.
		/// </summary>
		public static string GetChipName(TypeID type, int index)
		{
			global::Contents.TextID textID_Chip = global::Contents.Text.Database.GetTextID_Chip(type, null);
			global::Contents.Text.Name.Information information_Name = global::Contents.Text.Database.GetInformation_Name(textID_Chip, index);
			if (information_Name != null)
			{
				return information_Name.Name;
			}
			SystemError.IsCheck(condition: false, SystemErrorCode.UID.CODE_0326, "result.Name = Dummy");
			return "Dummy";
		}
	}
}
