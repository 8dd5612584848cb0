namespace Definition.Item
{
	/// <summary>
	/// カスタマイズディスク系の定数
	/// </summary>
	public class CustomizeDisc
	{
		/// <summary>
		/// スコアライン白
		/// </summary>
		public const float ScoreLineWhite = 74.0f;
		/// <summary>
		/// スコアライン黄色
		/// </summary>
		public const float ScoreLineYellow = 99.0f;
		/// <summary>
		/// スコアラインオレンジ
		/// </summary>
		public const float ScoreLineOrange = 100.0f;
		/// <summary>
		/// スコアライン白23
		/// </summary>
		public const float ScoreLineWhite_Under = 75.0f;
		/// <summary>
		/// スコアライン黄色23
		/// </summary>
		public const float ScoreLineYellow_Under = 100.0f;
	}
}
