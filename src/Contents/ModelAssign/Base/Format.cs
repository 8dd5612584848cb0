namespace Contents.ModelAssign.Base
{
	/// <summary>
	/// モデルアサインパラメータの各テーブルの基底
	/// </summary>
	public class Format
	{
	}
}
