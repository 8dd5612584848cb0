namespace Definition.MyShop
{
    /// <summary>
    /// These are ticket categories and their values do not line up with SubCategoryItem, e.g. Hair
    /// is 3 there and HairTicket is 4 here.
    /// </summary>
    public enum SubCategoryItemEasy
    {
        NotSpecified = 0,	// 指定なし
        Recovery = 1, // 回復アイテム
        Boost = 2, // ブーストアイテム
        AccessoryTicket = 3, // アクセサリ交換チケット
        HairTicket = 4, // 髪型交換チケット
        HeadTicket = 5, // 頭部パーツ交換チケット
        LobbyActionTicket = 6, // ロビーアクション交換チケット
        VoiceTicket = 7, // ボイス交換チケット
        EyeTicket = 8, // 目交換チケット
        EyebrowTicket = 9, // 眉交換チケット
        EyelashTicket = 10, // まつげ交換チケット
        MakeTicket = 11, // メイク交換チケット
        BodyPaintTicket = 12, // ボディーペイント交換チケット
        StickerTicket = 13, // ステッカー交換チケット
        Num,
    }
}
