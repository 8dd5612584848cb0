namespace Definition.Item
{
	/// <summary>
	/// 武器迷彩定数
	/// </summary>
	public class WeaponCamouflage
	{
		/// <summary>
        /// 武器系統の最大数
        /// </summary>
        public const int MaxTypeCount = 18;
    }
}
