/*
 * Gender values: Male and Min are 0, Female 1, Max 2, None -1.
 */
namespace Definition
{
    // 性別
    public enum Gender
    {
        Min	 = 0,
        Male = 0,
        Female,
        Max,

        // ふりあて先なし
        None = -1
    }
}
