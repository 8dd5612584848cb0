/*
 * Decodes a pet egg's per-item state from the packed integers of a CharaItemCommon record. It
 * reads param0 and param1 as runs of bit fields through Calc.GetBitSumMask, and joins param2 and
 * param3 into a UTF-16 pet name. Each raw field is then narrowed to the int, bool or
 * MagicAttribute that Parameter.Item.PetEgg.Dynamic holds. InitializeParameter reads no input and
 * returns an object with default values.
 */
using Definition;
using Talreria.Common.O.Item;
using Parameter.Item.PetEgg;
using Parameter.Item.QuestKey;
using Parameter.Item.Stack;
using Parameter.Item.Weapon;
using System;
using System.Collections.Generic;
using System.Text;

namespace ItemSerializer.PetEgg
{

	public static class Dynamic
	{

		// インスタンス生成
		public static Parameter.Item.PetEgg.Dynamic InitializeParameter()
		{
			// No field is set here, so every member keeps its type default.
			var p = new Parameter.Item.PetEgg.Dynamic();

			return p;
		}

		//　シリアライズ前パラメーターセットアップ
		public static Parameter.Item.PetEgg.Dynamic SetupParameter(CharaItemCommon common, PetEggParams param)
		{
			var p = new Parameter.Item.PetEgg.Dynamic();
			// offset is a running bit position shared by the calls below, so their order and
			// widths fix where each field sits; in param0 the widths sum to 1 + 7 + 6 × 8 = 56
			// bits.
			int offset = 0;
			ulong lock_bit = Calc.GetBitSumMask((ulong)common.param0, 1, ref offset);
			ulong value_bit = Calc.GetBitSumMask((ulong)common.param0, 7, ref offset);
			ulong lv_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			ulong strike_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			ulong fire_arm_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			ulong technic_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			ulong skill_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			ulong hp_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);

			// Resetting offset starts param1 from its own first bit; its widths sum to 32 + 3 + 1
			// + 4 + 1 + 1 + 6 + 16 = 64 bits.
			offset = 0;
			ulong potential_id_bit = Calc.GetBitSumMask((ulong)common.param1, 32, ref offset);
			ulong attribute_bit = Calc.GetBitSumMask((ulong)common.param1, 3, ref offset);
			ulong owner_ship_bit = Calc.GetBitSumMask((ulong)common.param1, 1, ref offset);
			// The 4 bits read here are thrown away; the call only moves offset past them so that
			// is_hatching_bit is read from the right position.
			Calc.GetBitSumMask((ulong)common.param1, 4, ref offset);
			ulong is_hatching_bit = Calc.GetBitSumMask((ulong)common.param1, 1, ref offset);
			ulong is_limitbreak_bit = Calc.GetBitSumMask((ulong)common.param1, 1, ref offset);
			ulong reserved_1 = Calc.GetBitSumMask((ulong)common.param1, 6, ref offset);
			ulong exp_bit = Calc.GetBitSumMask((ulong)common.param1, 16, ref offset);

			// ペット名
			List<byte> bytes = new List<byte>();
			// The bytes of param2 come first, then those of param3, both in BitConverter's machine
			// byte order, and the whole buffer is decoded as UTF-16 at two bytes per character.
			bytes.AddRange(BitConverter.GetBytes(common.param2));
			bytes.AddRange(BitConverter.GetBytes(common.param3));
			string pet_name = Encoding.GetEncoding("UTF-16").GetString(bytes.ToArray());

			// 変異強化
			// ロック
			p.IsLock = (lock_bit != 0) ? true : false;

			// 変異値
			p.AttributeValue = (int)value_bit;


			// LV
			p.PetLv = (int)lv_bit;

			// 追加オーラ強化値（格闘）
			p.AddStrike = (int)strike_bit;

			// 追加オーラ強化値（射撃）
			p.AddFireArm = (int)fire_arm_bit;

			// 追加オーラ強化値（法撃）
			p.AddTechnic = (int)technic_bit;

			// 追加オーラ強化値（器用さ）
			p.AddSkill = (int)skill_bit;

			// 追加オーラ強化値（HP）
			p.AddHP = (int)hp_bit;


			// 変身ポテンシャル
			// 変異ポテンシャルID
			p.PotentialID = (int)(potential_id_bit);

			// 変身ポテンシャル属性
			p.Attribute = MagicAttribute.None;
			// A 3-bit field holds 0 to 7, but only 1 to 6 are mapped, so 0 and 7 leave the
			// attribute as None.
			if (attribute_bit >= 1 && attribute_bit <= 6)
			{
				// Subtracting 1 lines the stored value up with the cases, so a stored 3 becomes
				// case 2 and gives Thunder.
				switch ((int)attribute_bit - 1)
				{
					case 0: p.Attribute = MagicAttribute.Min; break;
					case 1: p.Attribute = MagicAttribute.Ice; break;
					case 2: p.Attribute = MagicAttribute.Thunder; break;
					case 3: p.Attribute = MagicAttribute.Wind; break;
					case 4: p.Attribute = MagicAttribute.Light; break;
					case 5: p.Attribute = MagicAttribute.Dark; break;
					default: break;
				}
			}

			// 所有権
			p.IsOwnerShip = (owner_ship_bit != 0) ? true : false;

			// 孵化済み
			p.IsHatching = (is_hatching_bit != 0) ? true : false;

			// 限界突破
			p.IsLimitBreak = (is_limitbreak_bit != 0) ? true : false;

			// 経験値
			p.Exp = (int)exp_bit;


			// ペット名
			p.PetName = pet_name;

			return p;
		}

	}

}
