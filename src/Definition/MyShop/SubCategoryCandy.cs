namespace Definition.MyShop
{
    /// <summary>
    /// NotSpecified is 0 in every subcategory enum; Num stays last as the count.
    /// </summary>
    public enum SubCategoryCandy
    {
        NotSpecified = 0,	// 指定なし
        Parfait = 1, // パルフェ
        Roll = 2, // ロール
        Cookie = 3, // クッキー
        Pancake = 4, // パンケーキ
        Ramune = 5, // ラムネ
        Crepe = 6, // クレープ
        Stick = 7, // スティック
        Sand = 8, // サンド
        Gumi = 9, // グミ
        Num,
    }
}
