namespace Talreria.Common.O.Quest
{
   	/// <summary>
	/// マスの進行状況
	/// </summary>
	public enum BlockStatus : byte
	{
		/// <summary>
		/// 状態未設定
		/// </summary>
		None,

		/// <summary>
		/// 最初にクエスト到達した
		/// </summary>
		New,

		/// <summary>
		/// マスに到着したことがある
		/// </summary>
		NotClear,

		/// <summary>
		/// マスクリアをした
		/// </summary>
		Cleared,

		/// <summary>
		/// マスの好成績を達成した
		/// </summary>
		NewRecord,
	}
}
