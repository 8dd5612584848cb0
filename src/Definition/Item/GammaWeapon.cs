namespace Definition.Item
{
	/// <summary>
	/// ガンマ武器の強化付与値
	/// </summary>
	public class GammaWeapon
	{
		/// <summary>
		/// 強化付与値_初期値
		/// </summary>
		public const int GrindBase = 30;

		/// <summary>
		/// 強化付与値_最大値
		/// </summary>
		public const int GrindMax = 35;

	}
}
