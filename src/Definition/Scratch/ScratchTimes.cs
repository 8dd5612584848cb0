/*
 * Scratch counts as values: 0 for other actions, then 1 and 10.
 */
namespace Definition.Scratch
{
    public enum ScratchTimes
    {
        Zero = 0,   //行動選択以外
        One = 1,    //スクラッチ1回のみ
        Ten = 10,    //スクラッチ10回以上
    }
}
