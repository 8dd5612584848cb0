namespace Contents
{
	/// <summary>
	/// コンテンツの種類。値は Contents.Base.Database の DIRECTORYS の添字になる。
	/// 大文字の名前は各データベースが使う別名。
	/// </summary>
	public enum ContentsID
	{
		AssetBundle = 0,
		Regulation = 1,
		REGULATION = Regulation,
		ModelAssign = 2,
		Text = 3,
		TEXT_DATABASE = Text,
		Story = 4,
		STORY = Story,
	}
}
