namespace Definition.MyShop
{
    /// <summary>
    /// Num stays last and equals the number of members, NotSpecified included.
    /// </summary>
    public enum SubCategoryCostume
    {
        NotSpecified = 0,	// 指定なし
        Costume = 1, // コスチューム
        Body = 2, // 胴体パーツ
        Arm = 3, // 腕パーツ
        Leg = 4, // 脚パーツ
        Num,
    }
}
