using System;
using System.Collections.Generic;

namespace Contents.General
{
	/// <summary>
	/// テーブルの型番号からFormatクラスを引く。型番号は各コンテンツの配列の添字。
	/// </summary>
	public static class Identify
	{
		private static readonly Dictionary<ContentsID, Type[]> TYPES = new Dictionary<ContentsID, Type[]>
		{
			{
				ContentsID.Regulation, new Type[]
				{
					typeof(Regulation.Enemy_BaseParameter.Format),
					typeof(Regulation.Enemy_IndividualParameter.Format),
					typeof(Regulation.Enemy_ActionParameter.Format),
					typeof(Regulation.Enemy_AttackParameter.Format),
					typeof(Regulation.Enemy_MotionParameter.Format),
					typeof(Regulation.Enemy_BattlePositionSetup.Format),
					typeof(Regulation.Enemy_AnotherTypeCategory.Format),
					typeof(Regulation.Enemy_RaidNameTextureAssign.Format),
					typeof(Regulation.Enemy_ExtraRaidNameTextureAssign.Format),
					typeof(Regulation.PA_BaseParameter.Format),
					typeof(Regulation.PA_IndividualParameter.Format),
					typeof(Regulation.PA_IndividualSetting_Sword05.Format),
					typeof(Regulation.PA_IndividualSetting_Sword09.Format),
					typeof(Regulation.PA_IndividualSetting_WiredLance09.Format),
					typeof(Regulation.PA_IndividualSetting_WiredLance10.Format),
					typeof(Regulation.PA_IndividualSetting_Partizan11.Format),
					typeof(Regulation.PA_IndividualSetting_TwinDagger08.Format),
					typeof(Regulation.PA_IndividualSetting_TwinDagger10.Format),
					typeof(Regulation.PA_IndividualSetting_DoubleSaber04.Format),
					typeof(Regulation.PA_IndividualSetting_DoubleSaber06.Format),
					typeof(Regulation.PA_IndividualSetting_Knuckle05.Format),
					typeof(Regulation.PA_IndividualSetting_Knuckle10.Format),
					typeof(Regulation.PA_IndividualSetting_GunSlash07.Format),
					typeof(Regulation.PA_IndividualSetting_GunSlash09.Format),
					typeof(Regulation.PA_IndividualSetting_AssaultRifle04.Format),
					typeof(Regulation.PA_IndividualSetting_AssaultRifle09C.Format),
					typeof(Regulation.PA_IndividualSetting_Launcher04.Format),
					typeof(Regulation.PA_IndividualSetting_Launcher04Explosion.Format),
					typeof(Regulation.PA_IndividualSetting_Launcher11.Format),
					typeof(Regulation.PA_IndividualSetting_TwinMachineGun07.Format),
					typeof(Regulation.PA_IndividualSetting_TwinMachineGun11.Format),
					typeof(Regulation.PA_IndividualSetting_Katana04.Format),
					typeof(Regulation.PA_IndividualSetting_Katana11.Format),
					typeof(Regulation.PA_IndividualSetting_BulletBow07.Format),
					typeof(Regulation.PA_IndividualSetting_BulletBow10.Format),
					typeof(Regulation.PA_IndividualSetting_JetBoots01.Format),
					typeof(Regulation.PA_IndividualSetting_JetBoots04.Format),
					typeof(Regulation.PA_IndividualSetting_DualBlade05.Format),
					typeof(Regulation.PA_IndividualSetting_DualBlade07.Format),
					typeof(Regulation.TE_BaseParameter.Format),
					typeof(Regulation.TE_IndividualParameter.Format),
					typeof(Regulation.TE_ChargeParameter.Format),
					typeof(Regulation.TE_IndividualSetting_Fire06.Format),
					typeof(Regulation.TE_IndividualSetting_Ice06.Format),
					typeof(Regulation.TE_IndividualSetting_Thunder06.Format),
					typeof(Regulation.TE_IndividualSetting_Wind04.Format),
					typeof(Regulation.TE_IndividualSetting_Light02.Format),
					typeof(Regulation.TE_IndividualSetting_Light07.Format),
					typeof(Regulation.TE_IndividualSetting_Dark02.Format),
					typeof(Regulation.TE_IndividualSetting_Dark07.Format),
					typeof(Regulation.Chip_AbilityParameter.Format),
					typeof(Regulation.Chip_AbilityStrengthParameter.Format),
					typeof(Regulation.Chip_EvolutionBonusParameter.Format),
					typeof(Regulation.Chip_ExpBonusParameter.Format),
					typeof(Regulation.Chip_ExperienceMagnificationParameter.Format),
					typeof(Regulation.Chip_GrindPaymentParameter.Format),
					typeof(Regulation.Chip_GrowthParameter.Format),
					typeof(Regulation.Chip_AbilityLevelBonusParameter.Format),
					typeof(Regulation.Chip_CostDownItem.Format),
					typeof(Regulation.Chip_CostDownParam.Format),
					typeof(Regulation.Chip_AbilityLevelParameter.Format),
					typeof(Regulation.HairConversion_TargetAccessory.Format),
					typeof(Regulation.HairConversion_TargetHair.Format),
					typeof(Regulation.HairConversion_ExceptionHair.Format),
					typeof(Regulation.PSE_RatioParameter.Format),
					typeof(Regulation.Element_Booster.Format),
					typeof(Regulation.Element_Abnormal.Format),
					typeof(Regulation.Element_AbnormalEsCustom.Format),
					typeof(Regulation.Element_Resist.Format),
					typeof(Regulation.Element_Special.Format),
					typeof(Regulation.Element_UserSkill.Format),
					typeof(Regulation.Grind_Magnification.Format),
					typeof(Regulation.Mag_Parameter.Format),
					typeof(Regulation.Mag_FoodSetting.Format),
					typeof(Regulation.Mag_FoodAdjustSetting.Format),
					typeof(Regulation.Mag_FoodDeviceSetting.Format),
					typeof(Regulation.Mag_EnergyLevelSetting.Format),
					typeof(Regulation.Mag_FoodExcludeRaritySetting.Format),
					typeof(Regulation.QuestTips.Format),
					typeof(Regulation.Mastery_Level.Format),
					typeof(Regulation.Mastery_ClassLevel.Format),
					typeof(Regulation.SpecialEquipment_AttributeResonance.Format),
					typeof(Regulation.SpecialEquipment_AllAttributeResonance.Format),
					typeof(Regulation.SpecialEquipment_LimitBreakUnit.Format),
					typeof(Regulation.Tutorial_BaseParameter.Format),
					typeof(Regulation.Tutorial_EnemyPosition.Format),
					typeof(Regulation.Tutorial_PlayerPosition.Format),
					typeof(Regulation.FriendAssist_ClassSkill.Format),
					typeof(Regulation.Weaponoid_Boost.Format),
					typeof(Regulation.Weaponoid_VoiceAssign.Format),
					typeof(Regulation.Weaponoid_IllustSize.Format),
					typeof(Regulation.Pet_AbilityList.Format),
					typeof(Regulation.Pet_FoodParameter.Format),
					typeof(Regulation.Pet_SynthesisChipSetting.Format),
					typeof(Regulation.Pet_SynthesisExpParameter.Format),
					typeof(Regulation.Pet_BaseSetting.Format),
					typeof(Regulation.GWeapon_GrindRarityTable.Format),
					typeof(Regulation.GWeapon_GrindTable.Format),
					typeof(Regulation.GWeapon_MagnificationTable.Format),
					typeof(Regulation.GWeapon_List.Format),
					typeof(Regulation.GWeapon_GrindInfo.Format),
					typeof(Regulation.GWeapon_GrindItem.Format),
					typeof(Regulation.GWeapon_GrindPayment.Format),
					typeof(Regulation.Ring_LevelExpSetting.Format),
					typeof(Regulation.Ring_MaxGrindSetting.Format),
					typeof(Regulation.BGM_NormalParameter.Format),
					typeof(Regulation.BGM_BossParameter.Format),
					typeof(Regulation.WeaponSpecific.Format),
					typeof(Regulation.WeaponAvatarModel.Format),
					typeof(Regulation.UniqueIcon.Format),
					typeof(Regulation.Map_ID.Format),
					typeof(Regulation.Map_IndividualSetting.Format),
					typeof(Regulation.Fog_Setting.Format),
					typeof(Regulation.BattleBot_PlayerSetting.Format),
					typeof(Regulation.IndividualItemDetail_Setting.Format),
					typeof(Regulation.EvolutionMaterial.Format),
					typeof(Regulation.EWeaponoid_EnemyLvEnduranceValue.Format),
					typeof(Regulation.EWeaponoid_ChipBaseData.Format),
					typeof(Regulation.EWeaponoid_ChipAbilityData.Format),
					typeof(Regulation.EWeaponoid_BarrierAtkCoeff.Format),
					typeof(Regulation.Leisure_PhotonDice_ChallengerID.Format),
					typeof(Regulation.Leisure_PhotonDice_ChallengerVoice.Format),
					typeof(Regulation.Ghost_BaseSetting.Format),
					typeof(Regulation.Ghost_AttackCoeff.Format),
					typeof(Regulation.Ghost_GaugeAccumulateCoeff.Format),
					typeof(Regulation.InvalidCombination_LinkSkillSetting.Format),
					typeof(Regulation.EnemyAttachmentSetting.Format),
					typeof(Regulation.CustomizeDisc_Technic.Format),
					typeof(Regulation.CustomizeDisc_PA.Format),
					typeof(Regulation.BuildParameter_Accessory.Format),
				}
			},
			{
				ContentsID.ModelAssign, new Type[]
				{
					typeof(ModelAssign.Costume.Format),
					typeof(ModelAssign.Face.Format),
				}
			},
			{
				ContentsID.Text, new Type[]
				{
					typeof(Text.UI.Format),
					typeof(Text.Item.Format),
					typeof(Text.Explain.Format),
					typeof(Text.Name.Format),
					typeof(Text.ChipExplain.Format),
					typeof(Text.RashArtsExplain.Format),
					typeof(Text.Illustrator.Format),
					typeof(Text.Charged.Format),
					typeof(Text.TowerQuest.Format),
					typeof(Text.NGWord.Format),
					typeof(Text.SeraphyRoom.Format),
					typeof(Text.Leisure_PhotonDice_SpeakText.Format),
					typeof(Text.CustomizeDisc_Language.Format),
					typeof(Text.CustomizeDisc_Explanation.Format),
				}
			},
			{
				ContentsID.Story, new Type[]
				{
					typeof(Story.Text.Format),
					typeof(Story.Title.Format),
				}
			},
		};

		/// <summary>
		/// 型番号のFormatクラス。登録のないコンテンツや型番号は例外になる。
		/// </summary>
		public static Type GetType(ContentsID _contentsID, int _typeID)
		{
			return TYPES[_contentsID][_typeID];
		}
	}
}
