namespace Contents
{
	/// <summary>
	/// 演出用の計算。
	/// </summary>
	public static class Calc
	{
		/// <summary>
		/// The share of ct in max, kept within 0..1.
		/// </summary>
		public static float RatioLimit(float ct, float max)
		{
			float ratio = ct / max;
			return (ratio < 0.0f) ? 0.0f : ((ratio > 1.0f) ? 1.0f : ratio);
		}
	}
}
