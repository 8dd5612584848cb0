namespace Definition.MyShop
{
    /// <summary>
    /// Num stays last and counts members from NotSpecified at 0.
    /// </summary>
    public enum SubCategoryUnit
    {
        NotSpecified = 0,	// 指定なし
        Rear = 1, 	// 背部ユニット
        Arm = 2, // 腕部ユニット
        Leg = 3, // 脚部ユニット
        Sub = 4, // サブユニット
        Num,
    }
}
