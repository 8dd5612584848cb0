namespace Definition.MyShop
{
    /// <summary>
    /// Num stays last and counts members from NotSpecified at 0.
    /// </summary>
    public enum SubCategoryLayered
    {
        NotSpecified = 0,	// 指定なし
        OuterWear = 1,	// 着衣_上着
        BaseWear = 2,	// 着衣_下着
        InnerWear = 3,	// 着衣_下着_インナー
        Hair = 4,	// 髪型
        HeadParts = 5,	// 頭部パーツ
        Accessory = 6,	// アクセサリ
        BodyPaint = 7,	// ボディペイント
        Num,
    }
}
