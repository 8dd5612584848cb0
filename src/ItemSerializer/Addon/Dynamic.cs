/*
 * Decodes an addon's packed runtime state from the record's 64-bit param0, param1 and param4
 * words. Each word is read field by field from bit 0 upward, with bitCount tracking the position.
 * The fields become the lock flag, the grind level, the ownership flag, up to eight element
 * entries, and the skill id and level. InitializeParameter gives the empty defaults used for
 * placeholder addons.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ItemSerializer.Addon
{
	//-------------------------------------------------------
	//-------------------------------------------------------
	//アドオンの生データ
	public static class Dynamic
	{
		public static Parameter.Item.Addon.Dynamic InitializeParameter()
        {
			Parameter.Item.Addon.Dynamic item = new Parameter.Item.Addon.Dynamic();

			item.IsLock        = false;
			item.Grind         = 0;
			// An empty list, not null, matches what SetupParameter produces when no slot decodes
			// to an element.
			item.ElementList   = new List<object>();
			item.IsPSO2Equip   = 0;

			//----------
            return item;
		}
		
		public static Parameter.Item.Addon.Dynamic SetupParameter( Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.AddonExParams param )
		{
			Parameter.Item.Addon.Dynamic data = new Parameter.Item.Addon.Dynamic();

			//----------
			//ビットシフトカウンタ
			int bitCount = 0;
			
			//ビットシフト( 64ビット : param0 )
			ulong paramBit64_0_0 = Calc.GetBitSumMask( (ulong)common.param0, 1, ref bitCount );
			// Each call takes the next width bits and advances bitCount, so param0 splits as 1 + 7
			// + 8 + 4×12 = 64 bits, matching the bit map beside the assignments below.
			ulong paramBit64_0_1 = Calc.GetBitSumMask( (ulong)common.param0, 7, ref bitCount );
			ulong paramBit64_0_2 = Calc.GetBitSumMask( (ulong)common.param0, 8, ref bitCount );
			ulong paramBit64_0_a = Calc.GetBitSumMask( (ulong)common.param0, 12, ref bitCount );
			ulong paramBit64_0_b = Calc.GetBitSumMask( (ulong)common.param0, 12, ref bitCount );
			ulong paramBit64_0_c = Calc.GetBitSumMask( (ulong)common.param0, 12, ref bitCount );
			ulong paramBit64_0_d = Calc.GetBitSumMask( (ulong)common.param0, 12, ref bitCount );
		
			//ビットシフトカウンタ
			bitCount = 0;
		
			//ビットシフト( 64ビット : param1 )
			ulong paramBit64_1_a = Calc.GetBitSumMask( (ulong)common.param1, 12, ref bitCount );
			// bitCount was reset so param1 starts again at bit 0; its four 12-bit slots fill bits
			// 0 to 47, which leaves the ownership flag at bit 48.
			ulong paramBit64_1_b = Calc.GetBitSumMask( (ulong)common.param1, 12, ref bitCount );
			ulong paramBit64_1_c = Calc.GetBitSumMask( (ulong)common.param1, 12, ref bitCount );
			ulong paramBit64_1_d = Calc.GetBitSumMask( (ulong)common.param1, 12, ref bitCount );
			ulong paramBit64_1_2 = Calc.GetBitSumMask( (ulong)common.param1, 1, ref bitCount );
		
			//ビットシフトカウンタ
			bitCount = 0;
		
			//ビットシフト( 64ビット : param4 )
			ulong paramBit64_4_0 = Calc.GetBitSumMask( (ulong)common.param4, 32, ref bitCount );
			// After the first 32 bits, the skill id sits in bits 32 to 47 and the skill level in
			// bits 48 to 55.
			ulong paramBit64_4_a = Calc.GetBitSumMask( (ulong)common.param4, 16, ref bitCount );
			ulong paramBit64_4_b = Calc.GetBitSumMask( (ulong)common.param4, 8,  ref bitCount );
		
			data.IsLock         = (paramBit64_0_0 != 0) ? true : false;         //[param0]ビット[0～1:01  ] 1ビット(Flag)    ロックフラグ
			// Seven bits cap grind at 127, so the byte cast cannot lose data. For param0 = 0x0B,
			// bit 0 is 1 (locked) and bits 1 to 7 give a grind of 5.
			data.Grind          = (byte)paramBit64_0_1;                         //[param0]ビット[1～7:07  ] 7ビット(int)     MAX127 強化値
			data.IsPSO2Equip    = common.pso2Equipment;

			data.IsOwnerShip    = (paramBit64_1_2 != 0) ? true : false;         //[param1]ビット[48～49:01] 1ビット(Flag)

			//[param0][param1]の12ビット4つずつ 8スロット構造
			data.ElementList = new List<object>();
			
			// Slots for which GetElementParameter returns null are skipped, so the list holds 0 to
			// 8 entries in slot order, and an entry's index need not equal its slot number.
			object info = null;
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_0_a );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_0_b );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_0_c );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_0_d );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_1_a );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_1_b );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_1_c );
			if( info != null ){
	            data.ElementList.Add( info );
			}
			
			info = ItemSerializer.Element.Analyze.GetElementParameter( paramBit64_1_d );
			if( info != null ){
	            data.ElementList.Add( info );
			}

			data.skillId = (int)paramBit64_4_a;
			data.skillLevel = (int)paramBit64_4_b;

			//----------
			return data;
		}
	}
}
