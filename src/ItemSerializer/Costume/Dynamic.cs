/*
 * Produces the changeable part of a costume record: lock state, color indexer, PSO2 equipment
 * value and fondness. One overload gives defaults, one unpacks the values from a stored record's
 * packed fields, and one takes only a color.
 */
using System;

using Talreria.Common;
using Talreria.Common.O.Item;
using Talreria.Common.O.Character;

namespace ItemSerializer.Costume
{
	public static class Dynamic
	{
		public static Parameter.Item.Costume.Dynamic InitializeParameter()
		{
			Parameter.Item.Costume.Dynamic param = new Parameter.Item.Costume.Dynamic();

			param.IsLock = false;

			param.Indexer.X = 0;
			param.Indexer.Y = 0;
			param.Indexer.Z = 0;

			param.IsPSO2Equip = 0;

			return param;
		}

		public static Parameter.Item.Costume.Dynamic SetupParameter( CharaItemCommon common )
		{
			Parameter.Item.Costume.Dynamic param = new Parameter.Item.Costume.Dynamic();

			int offset = 0;
			// Fields are read from param0 with widths 1, 16, 16, 16, 1, 12 and 1, in that order.
			// The shared offset carries the position between calls, so resizing or inserting a
			// field shifts every later one.
			ulong checkLock =	Calc.GetBitSumMask( (UInt64)( common.param0 ), 1, ref offset );
			ulong checkX =		Calc.GetBitSumMask( (UInt64)( common.param0 ), 16, ref offset );
			ulong checkY =		Calc.GetBitSumMask( (UInt64)( common.param0 ), 16, ref offset );
			ulong checkZ =		Calc.GetBitSumMask( (UInt64)( common.param0 ), 16, ref offset );
			Calc.GetBitSumMask( (UInt64)( common.param0 ), 1, ref offset );				// isPSO2
			Calc.GetBitSumMask( (UInt64)( common.param0 ), 12, ref offset );	        // dummy;
			ulong checkFondness =	Calc.GetBitSumMask( (UInt64)( common.param0 ), 1, ref offset );	        // isFondness

			offset = 0;
			// The offset restarts at 0 because the fondness value is the first 16-bit field of
			// param3.
			ulong checkFondnessVal = Calc.GetBitSumMask( (UInt64)( common.param3 ), 16, ref offset );
			
			param.IsLock    = ( 0 == checkLock )	?	false	:	true;
			param.Indexer.X = (int)(checkX);
			param.Indexer.Y = (int)(checkY);
			param.Indexer.Z = (int)(checkZ);

			// This value comes from common.pso2Equipment, not from param0.
			param.IsPSO2Equip = common.pso2Equipment;
			param.IsFondness = ( 0 == checkFondness ) ? false : true;
			param.FondnessVal =	(short)( checkFondnessVal );

			return param;
		}

		public static Parameter.Item.Costume.Dynamic SetupParameter( CharaColor _charaColor )
		{
			Parameter.Item.Costume.Dynamic param = new Parameter.Item.Costume.Dynamic();

			//コンテンツサーバーからのコスチューム取得パラメータから作られるもの.
			param.IsLock = false;

			param.Indexer.X = _charaColor.x;
			param.Indexer.Y = _charaColor.y;
			param.Indexer.Z = _charaColor.z;

			return param;
		}
	}
}
