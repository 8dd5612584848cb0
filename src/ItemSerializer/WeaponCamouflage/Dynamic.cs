/*
 * Produces the WeaponCamouflage Dynamic parameter. InitializeParameter gives an unlocked default.
 * SetupParameter unpacks a lock flag, a color-enable flag, three color bytes and a dye flag from
 * common.param0, and copies pso2Equipment.
 */
namespace ItemSerializer.WeaponCamouflage
{
	/// <summary>
	/// 格納クラス[Item.WeaponCamouflage.Dynamic].
	/// </summary>
	public static class Dynamic
	{
		/// <summary>
		/// 各パラメータ初期化処理.
		/// </summary>
		public static global::Parameter.Item.WeaponCamouflage.Dynamic InitializeParameter()
		{
			global::Parameter.Item.WeaponCamouflage.Dynamic parameter = new global::Parameter.Item.WeaponCamouflage.Dynamic();

			// Only IsLock and IsPSO2Equip are assigned here; the color fields and TraceFlag are
			// left as the new object has them.
			parameter.IsLock							= false;
			parameter.IsPSO2Equip						= 0;

			return parameter;
		}
	
		/// <summary>
		/// シリアライザによる設定処理.
		/// </summary>
		public static global::Parameter.Item.WeaponCamouflage.Dynamic SetupParameter(global::Talreria.Common.O.Item.CharaItemCommon common)
		{
			global::Parameter.Item.WeaponCamouflage.Dynamic parameter = new global::Parameter.Item.WeaponCamouflage.Dynamic();

			// pos is shared by ref across all six calls. The call order with widths 1, 1, 8, 8, 8
			// and 1 (27 bits in all) decides which part of param0 each value comes from, so
			// reordering or resizing one call shifts every field after it.
			System.Int32 pos			= 0;
			global::System.UInt64 param0Lock	= global::Calc.GetBitSumMask( (global::System.UInt64)common.param0 , 1 , ref pos );
			global::System.UInt64 param0Enable	= global::Calc.GetBitSumMask( (global::System.UInt64)common.param0 , 1 , ref pos );
			global::System.UInt64 param0X		= global::Calc.GetBitSumMask( (global::System.UInt64)common.param0 , 8 , ref pos );
			global::System.UInt64 param0Y		= global::Calc.GetBitSumMask( (global::System.UInt64)common.param0 , 8 , ref pos );
			global::System.UInt64 param0Z		= global::Calc.GetBitSumMask( (global::System.UInt64)common.param0 , 8 , ref pos );
			global::System.UInt64 param0Dyeable	= global::Calc.GetBitSumMask( (global::System.UInt64)common.param0 , 1 , ref pos );

			// Any nonzero extracted value counts as true for the three one-bit flags.
			parameter.IsLock							= (param0Lock == 0)?(false):(true);
			parameter.IsPSO2Equip						= common.pso2Equipment;
			parameter.IsColorSetting					= (param0Enable == 0)?(false):(true);
			// The byte casts keep the low 8 bits, which is the whole of each 8-bit field.
			parameter.ColorX							= (global::System.Byte)param0X;
			parameter.ColorY							= (global::System.Byte)param0Y;
			parameter.ColorZ							= (global::System.Byte)param0Z;
			parameter.TraceFlag							= (param0Dyeable == 0)?(false):(true);

			return parameter;
		}
	}
}
