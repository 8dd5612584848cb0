namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// インシデントボスエリアの生成状態
	/// </summary>
	public enum IncidentGen : byte
	{
		/// <summary>
		/// 生成なし
		/// </summary>
		None = 0,

		/// <summary>
		/// 生成あり
		/// </summary>
		Generated = 1,
	}
}
