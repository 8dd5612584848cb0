namespace Definition.MyShop
{
    /// <summary>
    /// Member values differ from SubCategoryItemEasy; do not cast between the two enums.
    /// </summary>
    public enum SubCategoryItem
    {
        NotSpecified = 0,	// 指定なし
        Recovery = 1, // 回復アイテム
        Boost = 2, // ブーストアイテム
        Hair = 3, // 髪型
        HeadParts = 4, // 頭部パーツ
        Accessory = 5, // アクセサリ
        Eye = 6, // 目
        Eyebrow = 7, // 眉
        Eyelash = 8, // まつげ
        FacePaint = 9, // フェイスペイント
        BodyPaint = 10, // ボディーペイント
        Sticker = 11, // ステッカー
        Voice = 12, // ボイス
        LobbyAction = 13, // ロビーアクション
        Num,
    }
}
