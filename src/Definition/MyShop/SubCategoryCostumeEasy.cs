namespace Definition.MyShop
{
    /// <summary>
    /// Male and female entries alternate from 1, so odd values are male and even values female.
    /// </summary>
    public enum SubCategoryCostumeEasy
    {
        NotSpecified = 0,		// 指定なし
        MaleCostume = 1, // 男性用コスチューム
        FemaleCostume = 2,	// 女性用コスチューム
        MaleBody = 3, // 男性用胴体パーツ
        FemaleBody = 4, // 女性用胴体パーツ
        MaleArm = 5, // 男性用腕パーツ
        FemaleArm = 6, // 女性用腕パーツ
        MaleLeg = 7, // 男性用脚パーツ
        FemaleLeg = 8, // 女性用脚パーツ
        Num,
    }
}
