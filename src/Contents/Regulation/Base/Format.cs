namespace Contents.Regulation.Base
{
	/// <summary>
	/// ゲームロジックの各テーブルの基底
	/// </summary>
	public class Format
	{
	}
}
