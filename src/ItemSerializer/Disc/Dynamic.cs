/*
 * Decodes the changeable state of a disc from three packed 64-bit fields of a stored record. It
 * then scores the merit, demerit and element values against recipe ranges from the regulation
 * database. Scoring happens only for the WeaponPartizan and WeaponDoubleSaber types; other types
 * and missing recipes keep all three scores at 0.
 */
using System;
using System.Linq;

using Talreria.Common;
using Talreria.Common.O.Item;

namespace ItemSerializer.Disc
{
	public static class Dynamic
	{
		public static Parameter.Item.Disc.Dynamic InitializeParameter()
		{
			Parameter.Item.Disc.Dynamic param = new Parameter.Item.Disc.Dynamic();

			param.IsLock = false;

			return param;
		}

		public static Parameter.Item.Disc.Dynamic SetupParameter( CharaItemCommon common )
		{
			Parameter.Item.Disc.Dynamic param = new Parameter.Item.Disc.Dynamic();

			int offset = 0;
			// The param0 widths, in order, are 1, 8, 8, 8, 8, 16 and 8, for 57 bits. The shared
			// offset moves past each field, so changing one width shifts every later field.
			ulong checkLock =			Calc.GetBitSumMask( (UInt64)(common.param0), 1, ref offset );
			ulong checkLevel =			Calc.GetBitSumMask( (UInt64)(common.param0), 8, ref offset );
			ulong checkCustomizeType =	Calc.GetBitSumMask( (UInt64)(common.param0), 8, ref offset );
			ulong checkCustomizeLank =	Calc.GetBitSumMask( (UInt64)(common.param0), 8, ref offset );
			ulong checkElementKind =	Calc.GetBitSumMask( (UInt64)(common.param0), 8, ref offset );
			ulong checkElementValue =	Calc.GetBitSumMask( (UInt64)(common.param0), 16, ref offset );
			ulong checkCustomizeSub =	Calc.GetBitSumMask( (UInt64)(common.param0), 8, ref offset );
			
			offset = 0;
			// param1 holds fields of 8, 16, 8, 16 and 16 bits, using all 64 bits.
			ulong checkMeritKind =		Calc.GetBitSumMask( (UInt64)(common.param1),8, ref offset );
			ulong checkMeritValue =		Calc.GetBitSumMask( (UInt64)(common.param1),16, ref offset );
			ulong checkDemeritKind =	Calc.GetBitSumMask( (UInt64)(common.param1),8, ref offset );
			ulong checkDemeritValue =	Calc.GetBitSumMask( (UInt64)(common.param1),16, ref offset );
			ulong checkPATECType =		Calc.GetBitSumMask( (UInt64)(common.param1), 16, ref offset );
			
			offset = 0;
			// param2 restarts at offset 0 with a 16-bit field followed by an 8-bit one.
			ulong checkPATECIndex		= Calc.GetBitSumMask( (UInt64)(common.param2), 16, ref offset );	// パフォーマンスアームズ改造Index
			ulong checkPATECCustomizeID	= Calc.GetBitSumMask( (UInt64)(common.param2), 8, ref offset );		// パフォーマンスアームズ改造無振りかどうか

			param.IsLock = ( 0 >= checkLock ) ? false : true;
			param.Level = (byte)(checkLevel);
			// A level of 0 rejects the whole dynamic part. Only 8 bits are read, so an accepted
			// level is 1 to 255.
			if( true == SystemError.IsCheck( ( 0 < param.Level ), SystemErrorCode.UID.CODE_0380, "ItemNO["+common.itemno+"]:Disc level 0.", false ) )
			{
				return null;
			}

			param.CustomizeType =    (byte)(checkCustomizeType);
			param.CustomizeLank = (byte)(checkCustomizeLank);
			param.ElementKind = (byte)( checkElementKind );
			// In the default unchecked context, casting a 16-bit field to short turns raw values
			// of 32768 or more negative, and that signed value is what CalcScore receives.
			param.ElementValue = (short)( checkElementValue );
			param.TechnicCustomizeSub = (byte)( checkCustomizeSub );

			param.MeritCutomizeKind = (byte)(checkMeritKind);
			param.MeritCutomizeValue = (short)(checkMeritValue);
			param.DemeritCutomizeKind = (byte)(checkDemeritKind);
			param.DemeritCutomizeValue = (short)(checkDemeritValue);
			
			param.PATECType =  (short)( checkPATECType );
			param.PATECIndex = (short)( checkPATECIndex );
			param.PATECCostomizeID = (byte)( checkPATECCustomizeID );

			param.MeritScore = 0;
			param.DemeritScore = 0;
			param.ElementScore = 0;

			// 効果点算出
			Parameter.Item.MasterNO masterNo = MasterNO.LongToMasterNO( common.masterno );
			if( masterNo.Type == Definition.Item.TypeID.WeaponPartizan ) //パルチザン
			{
				// The recipe is keyed by sub, index, customize type and rank, and the index is
				// narrowed to short for the lookup.
				Contents.Regulation.CustomizeDisc_Technic.Information info = Contents.Regulation.Database.GetTechnicCustomizeDiscRecipeParameter( masterNo.Sub, (short)masterNo.Index, param.CustomizeType, param.CustomizeLank );
				if( null != info )
				{
					param.MeritScore = CalcScore( info.MeritMin, info.MeritMax, info.MeritSize, param.MeritCutomizeValue );
					param.DemeritScore = CalcScore( info.DemeritMin, info.DemeritMax, info.DemeritSize, param.DemeritCutomizeValue );
					param.ElementScore = CalcScore( info.EffectMin, info.EffectMax, info.EffectSize, param.ElementValue );
				}
			}
			else if( masterNo.Type == Definition.Item.TypeID.WeaponDoubleSaber ) //パフォーマンスアームズ
			{
				Contents.Regulation.CustomizeDisc_PA.Information info = Contents.Regulation.Database.GetPACustomizeDiscRecipeParameter( masterNo.Sub, (short)masterNo.Index, param.CustomizeType, param.CustomizeLank );
				if( null != info )
				{
					param.MeritScore = CalcScore( info.MeritMin, info.MeritMax, info.MeritSize, param.MeritCutomizeValue );
					param.DemeritScore = CalcScore( info.DemeritMin, info.DemeritMax, info.DemeritSize, param.DemeritCutomizeValue );
					param.ElementScore = CalcScore( info.EffectMin, info.EffectMax, info.EffectSize, param.ElementValue );
				}
			}

			return param;
		}
		/// <summary>
		/// Maps value onto a 0 to 100 scale across the recipe range: judge 1 measures up from min,
		/// judge -1 measures down from max, and any other judge gives 0. Example: min 10, max 30
		/// and value 20 give 50 either way, and with judge -1 a value of 10 gives 100. The result
		/// is not clamped, so values outside the range score below 0 or above 100.
		/// </summary>
		static private float CalcScore( short min, short max, short judge, short value )
		{
			float score;
			// Equal bounds would divide by zero, so they score 0.
			if( min == max )
			{
				return 0;
			}

			if( judge == 1 )
			{
				score = ( (float)value - (float)min ) / (max - min ) * 100;
			}
			else if( judge == -1 )
			{
				score = ( (float)value - (float)max ) / (min - max ) * 100;
			}
			else
			{
				score = 0;
			}
			return score;
		}
	}
}
