public class ResourcesManager
{
	/// <summary>
	/// 新規チップ取得時の台詞の選び方
	/// </summary>
	public enum ChipNewResponseTextCategory
	{
		ChipID,
		Rarity,
		Other,
	}
}
