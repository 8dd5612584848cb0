/*
 * Decodes a stack's count and lock state from param0, or supplies a default of one unlocked item.
 */
using Talreria.Common.O.Item;
using Parameter.Item.Stack;
using System;
using System.Collections.Generic;

namespace ItemSerializer.Stack
{
	// ************************** [ Stack ] 動的情報 **************************
	public static class Dynamic
	{
		// インスタンス生成
		public static Parameter.Item.Stack.Dynamic InitializeParameter()
		{
			var p = new Parameter.Item.Stack.Dynamic();

			p.IsLock = false;
			// A fresh stack counts as a single item.
			p.Count = 1;

			return p;
		}


		// シリアライズ前パラメーターセットアップ
		public static Parameter.Item.Stack.Dynamic SetupParameter(CharaItemCommon common)
		{
			var p = new Parameter.Item.Stack.Dynamic();

			int offset = 0;
			// The first 16 bits read give the count, and the next single bit gives the lock; bits
			// after these 17 are not read.
			ulong count_bit = Calc.GetBitSumMask((ulong)common.param0, 16, ref offset);
			ulong lock_bit = Calc.GetBitSumMask((ulong)common.param0, 1, ref offset);

			// ロック
			p.IsLock = (lock_bit != 0) ? true : false;

			// スタック数
			p.Count = (Int16)count_bit;

			return p;
		}

	}
}
