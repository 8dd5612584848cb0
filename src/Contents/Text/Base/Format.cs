namespace Contents.Text.Base
{
	/// <summary>
	/// 文言データの各テーブルの基底
	/// </summary>
	public class Format
	{
	}
}
