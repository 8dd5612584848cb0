namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// メダルアイテム取得状況
	/// </summary>
	public enum MedalBonusReceipt
	{
		/// <summary>
		/// 未取得状態
		/// </summary>
		None = 0,

		/// <summary>
		/// 取得済み
		/// </summary>
		Receipt = 1
    }
}
