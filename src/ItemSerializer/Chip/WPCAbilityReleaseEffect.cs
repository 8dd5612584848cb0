/*
 * Converts a WeaponoidAbility master record into a WPCAbilityReleaseEffect parameter, casting the
 * effect ID and parameter-type numbers to their enums and copying the three values and the
 * trigger. InitializeParameter has no dummy and returns null.
 */
using Talreria.Common.O.Item;
using Contents.Regulation;
using Contents.Text;
using Parameter.Item;
using Parameter.Item.Chip;

namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chipアイテム／チップアビリティ解放効果
	/// </summary>
	public class WPCAbilityReleaseEffect
	{
		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.WPCAbilityReleaseEffect InitializeParameter(  )
		{
			return null;
		}
		
		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.WPCAbilityReleaseEffect SetupParameter( WeaponoidAbility param )
		{
			// The object is allocated before the null check, but a null input returns null rather
			// than an empty effect.
			Parameter.Item.Chip.WPCAbilityReleaseEffect    result        = new Parameter.Item.Chip.WPCAbilityReleaseEffect();

			if( param == null )
			{
				return null;
			}
			
			// DownCost.SetupParameter compares this Function with ChipEquipCostDown and then reads
			// FunctionParam1. The effectID-to-Function and effectValueA-to-FunctionParam1 mapping
			// therefore feeds the chip cost reduction.
			result.Function                = (Definition.WPCAbilityReleaseFunctionID)param.effectID;		// ファンクションID
			result.FunctionParamType1      = (Definition.FunctionParamTypeID)param.effectParamA;			// ファンクションパラメータ種別１
			result.FunctionParamType2      = (Definition.FunctionParamTypeID)param.effectParamB;			// ファンクションパラメータ種別２
			result.FunctionParam1          = param.effectValueA;											// ファンクションパラメータ１
			result.FunctionParam2          = param.effectValueB;											// ファンクションパラメータ２
			result.FunctionParam3          = param.effectValueC;											// ファンクションパラメータ３
			result.Trigger                 = param.trigger;													//どの効果トリガー効果になるか
			
			return result;
		}
	}
}
