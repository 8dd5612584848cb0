namespace Definition.MyShop
{
    /// <summary>
    /// Num stays last and counts members from NotSpecified at 0.
    /// </summary>
    public enum SubCategoryOther
    {
        NotSpecified = 0,	// 指定なし
        Pass = 1, // パス
        MagDevice = 2, // MAGブースター
        ReformGoods = 3, // 量産工事用品
        MusicDisk = 4, // DISK
        Tool = 5, // ツール
        Num,
    }
}
