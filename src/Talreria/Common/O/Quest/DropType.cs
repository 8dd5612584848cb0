namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// ドロップ確率
	/// </summary>
	public enum DropType : byte
	{
		/// <summary>
		/// 通常
		/// </summary>
		Normal = 0,

		/// <summary>
		/// 確率上昇中
		/// </summary>
		Rare = 1,
	}
}
