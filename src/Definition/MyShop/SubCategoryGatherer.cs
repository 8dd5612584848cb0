namespace Definition.MyShop
{
    /// <summary>
    /// Num stays last so it counts every member from 0.
    /// </summary>
    public enum SubCategoryGatherer
    {
        NotSpecified = 0,	//指定なし
        Collection = 1, // 採取用
        Fishing = 2, // 釣竿
        Other = 3, // 採取その他(工事道具先)
        Num,
    }
}
