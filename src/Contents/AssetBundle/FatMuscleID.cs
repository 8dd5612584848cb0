namespace Contents.AssetBundle
{
	/// <summary>
	/// 筋肉・脂肪テクスチャの番号。PlayerTexture_Common の Muscle / Fat の添字で、WomenInternal が最後。
	/// </summary>
	public enum FatMuscleID
	{
		Men,
		Women,
		MenInternal,
		WomenInternal,
	}
}
