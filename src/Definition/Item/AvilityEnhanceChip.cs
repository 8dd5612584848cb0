namespace Definition.Item
{
    /// <summary>
    /// 装備アビリティチップのレベルアップ系の定義
    /// </summary>
    public class AvilityEnhanceChip
    {
		/// <summary>
		/// 装備アビリティ強化チップのチップID
		/// </summary>
		public static ushort[] ChipIndex =
		{
			6507,
			6508,
		};
    }
}
