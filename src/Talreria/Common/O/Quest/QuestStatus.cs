namespace Talreria.Common.O.Quest
{	
	/// <summary>
	/// クエストの進行状況
	/// </summary>
	public enum QuestStatus : byte
	{
		/// <summary>
		/// 状態未設定
		/// </summary>
		None,

		/// <summary>
		/// 最初にクエストを開始した
		/// </summary>
		New,

		/// <summary>
		/// クエストを開始したことがある
		/// </summary>
		NotClear,

		/// <summary>
		/// クエストクリアをした状態
		/// </summary>
		Cleared,

		/// <summary>
		/// プロローグ時のみ
		/// </summary>
		Prologue,
	}
}
