/*
 * Two story text table numbers: SIDE_TEXT is 0 and SIDE_TITLE is 1.
 */
namespace Contents
{
	/// <summary>
	/// シナリオテキストのテーブルID。一般データのAssignIDがこの値になる。季節ストーリーは任意のIDで引く。
	/// </summary>
	public enum StoryID
	{
		SIDE_TEXT,
		SIDE_TITLE,
	}
}
