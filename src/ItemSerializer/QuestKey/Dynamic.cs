/*
 * Decodes a quest key's packed param0 into its difficulty limit, lock state and expiry time.
 */
using Definition;
using Talreria.Common.O.Item;
using Parameter.Item.PetEgg;
using Parameter.Item.QuestKey;
using Parameter.Item.Stack;
using Parameter.Item.Weapon;
using System;

namespace ItemSerializer.QuestKey
{
	// ************************** [ QuestKey ] 動的情報 **************************

	public static class Dynamic
	{
		public static Parameter.Item.PetEgg.Dynamic InitializeParameter()
		{
			var p = new Parameter.Item.PetEgg.Dynamic();

			return p;
		}

		// シリアライズ前前パラメーターセットアップ
		public static Parameter.Item.QuestKey.Dynamic SetupParameter(CharaItemCommon common)
		{
			var p = new Parameter.Item.QuestKey.Dynamic();

			// In read order, param0 holds an 8-bit difficulty, an 8-bit lock, 16 skipped bits and
			// a 32-bit expiry in seconds.
			int offset = 0;
			ulong limit_difficult_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			// The whole 8-bit lock field is kept, so any nonzero value marks the key as locked.
			ulong lock_bit = Calc.GetBitSumMask((ulong)common.param0, 8, ref offset);
			Calc.GetBitSumMask((ulong)common.param0, 16, ref offset);
			ulong limit_epoch_bit = Calc.GetBitSumMask((ulong)common.param0, 32, ref offset);

			// 有効期限制限セット
			long baseLong = 0;
			DateTime baseDateTime = new DateTime(1970, 1, 1, 0, 0, 0);
			baseLong = baseDateTime.Ticks;
			// A DateTime tick is 100 ns, so seconds × 10,000,000 gives ticks, counted from
			// 1970-01-01; for example, an expiry of 60 becomes the 1970 base ticks plus
			// 600,000,000.
			long epoch = (long)(limit_epoch_bit) * 10 * 1000 * 1000 + baseLong;
			p.LimitEpochTicks = epoch;


			// ロック
			p.IsLock = (lock_bit != 0) ? true : false;


			// 挑戦可能難易度
			p.LimitDifficult = (byte)limit_difficult_bit;

			return p;
		}

	}
}
