/*
 * Splits a packed 64-bit element value into an ID and a type code, then builds the matching
 * element parameter object. There are two layouts: the normal one reads a 9-bit ID and then a
 * 3-bit type, and the fixed one reads the 3-bit type first and then the ID. Results are returned
 * as object, so callers must check for null and cast to the concrete element class.
 */
using System;

namespace ItemSerializer.Element
{
	public static class Analyze
	{
		public static Parameter.Item.ElementAnalyze GetUlongToAnalyze( UInt64 _element )
		{
			Parameter.Item.ElementAnalyze param = new Parameter.Item.ElementAnalyze();

			int loop = 0;
			param.ID = (int)( Calc.GetBitSumMask( _element, 9, ref loop ) );
			ulong checkType = ( Calc.GetBitSumMask( _element, 3, ref loop ) );

			switch( checkType )
			{
			// Type codes 1 to 5 map to element types; 0, 6 and 7 give None.
			case 1:		param.Type = Definition.Item.ElementType.Booster;	break;
			case 2:		param.Type = Definition.Item.ElementType.Abnormal;	break;
			case 3:		param.Type = Definition.Item.ElementType.Resist;	break;
			case 4:		param.Type = Definition.Item.ElementType.Special;	break;
			case 5:		param.Type = Definition.Item.ElementType.UserSkill;	break;
			default:	param.Type = Definition.Item.ElementType.None;		break;
			}

			return param;
		}

		public static object GetElementParameter( UInt64 _element )
		{
			Parameter.Item.ElementAnalyze analyze = GetUlongToAnalyze( _element );
			
			object object_ = null;

			switch( analyze.Type )
			{
			// None leaves the result null, and Booster.SetupParameter also returns null when one
			// of its lookups fails.
			case Definition.Item.ElementType.Booster:	object_ = Element.Booster.SetupParameter( analyze );	break;
			case Definition.Item.ElementType.Abnormal:	object_ = Element.Abnormal.SetupParameter( analyze );	break;
			case Definition.Item.ElementType.Resist:	object_ = Element.Resist.SetupParameter( analyze );		break;
			case Definition.Item.ElementType.Special:	object_ = Element.Special.SetupParameter( analyze );	break;
			case Definition.Item.ElementType.UserSkill:	object_ = Element.UserSkill.SetupParameter( analyze );	break;
			}
			
			return object_;
		}

		/// 固定モードエレメント.
		public static Parameter.Item.ElementAnalyze GetUlongToAnalyzeFixed( UInt64 _element )
		{
			Parameter.Item.ElementAnalyze param = new Parameter.Item.ElementAnalyze();

			int loop = 0;
			// Reading the type before the ID swaps their bit positions compared with
			// GetUlongToAnalyze, so a value packed for one layout decodes wrongly in the other.
			ulong checkType = ( Calc.GetBitSumMask( _element, 3, ref loop ) );

			switch( checkType )
			{
			case 1:		param.Type = Definition.Item.ElementType.Booster;	break;
			case 2:		param.Type = Definition.Item.ElementType.Abnormal;	break;
			case 3:		param.Type = Definition.Item.ElementType.Resist;	break;
			case 4:		param.Type = Definition.Item.ElementType.Special;	break;
			// Code 5 is not mapped here, so in fixed mode it gives None.
			default:	param.Type = Definition.Item.ElementType.None;		break;

			}

			param.ID = (int)( Calc.GetBitSumMask( _element, 9, ref loop ) );

			return param;
		}

		/// 固定モードエレメント.
		public static object GetElementParameterFixed( UInt64 _element )
		{
			Parameter.Item.ElementAnalyze analyze = GetUlongToAnalyzeFixed( _element );
			
			object object_ = null;

			switch( analyze.Type )
			{
			// There is no UserSkill case, which matches the fixed analysis never producing that
			// type; code 5 therefore yields null.
			case Definition.Item.ElementType.Booster:	object_ = Element.Booster.SetupParameter( analyze );		break;
			case Definition.Item.ElementType.Abnormal:	object_ = Element.Abnormal.SetupParameter( analyze );		break;
			case Definition.Item.ElementType.Resist:	object_ = Element.Resist.SetupParameter( analyze );			break;
			case Definition.Item.ElementType.Special:	object_ = Element.Special.SetupParameter( analyze );		break;
			}
			
			return object_;
		}
	}
}
