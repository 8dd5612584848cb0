/*
 * Turns a released weapon-chip ability effect, such as one built by
 * WPCAbilityReleaseEffect.SetupParameter, into a chip cost-reduction parameter.
 * InitializeParameter returns an empty DownCost.
 */
using Talreria.Common.O.Item;
using Contents.Text;
using Parameter.Item;
using Parameter.Item.Chip;

namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chip消費EP軽減効果
	/// </summary>
	public class DownCost
	{
		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.DownCost InitializeParameter()
		{
			return new Parameter.Item.Chip.DownCost();
		}
		
		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.DownCost SetupParameter( Parameter.Item.Chip.WPCAbilityReleaseEffect effect )
		{
			Parameter.Item.Chip.DownCost result = new Parameter.Item.Chip.DownCost();
			
			// A null effect or any other function leaves WeaponoidEffect as a fresh DownCost has
			// it. The object is still returned, so this method never yields null.
			if ( effect != null && effect.Function == Definition.WPCAbilityReleaseFunctionID.ChipEquipCostDown ){
				// If FunctionParam1 is floating-point, the (int) cast drops its fraction toward
				// zero, so 2.9 becomes 2.
				result.WeaponoidEffect = (int)effect.FunctionParam1;
			}
			
			return result;
		}
	}
}
