/*
 * Copies a pet egg's master values from PetEggParams into Parameter.Item.PetEgg.Spec. Along the
 * way it turns the numeric attribute code into a MagicAttribute and the lock codes into bools.
 */
using Definition;
using Talreria.Common.O.Item;
using Parameter.Item.Weapon;
using System;

namespace ItemSerializer.PetEgg
{
	public static class Spec
	{

		// インスタンス生成
		public static Parameter.Item.PetEgg.Spec InitializeParameter()
		{
			var p = new Parameter.Item.PetEgg.Spec();

			return p;
		}

		//　シリアライズ前パラメーターセットアップ
		public static Parameter.Item.PetEgg.Spec SetupParameter(PetEggParams param)
		{
			var p = new Parameter.Item.PetEgg.Spec();

			// A null param still returns an object, so a missing master row shows up as
			// default-valued fields rather than as null.
			if (param == null)
			{
				return p;
			}

			// Master
			p.MaxLv = param.maxLv;
			p.HPMin = param.minHP;
			p.HPMax = param.maxHP;
			p.StrikeMin = param.minStrike;
			p.StrikeMax = param.maxStrike;
			p.FireArmMin = param.minFirearm;
			p.FireArmMax = param.maxFirearm;
			p.TechnicMin = param.minTechnic;
			p.TechnicMax = param.maxTechnic;
			p.SkillMin = param.minSkill;
			p.SkillMax = param.maxSkill;
			p.Attribute = MagicAttribute.None;
			// Codes map here without the minus-one shift used for the dynamic attribute field, so
			// 1 gives Min and 6 gives Dark; any other code keeps None.
			switch (param.attrType)
			{
				case 1: p.Attribute = MagicAttribute.Min; break;
				case 2: p.Attribute = MagicAttribute.Ice; break;
				case 3: p.Attribute = MagicAttribute.Thunder; break;
				case 4: p.Attribute = MagicAttribute.Wind; break;
				case 5: p.Attribute = MagicAttribute.Light; break;
				case 6: p.Attribute = MagicAttribute.Dark; break;
				default: break;
			}
			// Any nonzero lock code counts as locked.
			p.AttributeLock = (param.attrTypeLock != 0) ? true : false;
			p.AttributeValue = param.attrRate;
			p.AttributeValueLock = (param.attrRateLock != 0) ? true : false;
			p.PotentialLotID = param.potentialID;
			p.PetID = param.petID;
			p.EnableHatching = param.enableHatching;
			p.StandardLv = param.standardLv;

			return p;
		}

	}

}
