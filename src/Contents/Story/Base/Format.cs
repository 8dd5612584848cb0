namespace Contents.Story.Base
{
	/// <summary>
	/// シナリオテキストの各テーブルの基底
	/// </summary>
	public class Format
	{
	}
}
