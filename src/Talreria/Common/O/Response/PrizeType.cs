namespace Talreria.Common.O.Response
{
	/// <summary>
	/// 抽選結果時の付与種別
	/// </summary>
	public enum PrizeType : byte
	{
		/// <summary>
		/// 通常
		/// </summary>
		Normal = 0,

		/// <summary>
		/// 抽選倍数２倍
		/// </summary>
		DoubleUp = 1,
		
		/// <summary>
		/// 抽選倍数３倍
		/// </summary>
		TripleUp = 2,
	}
}
