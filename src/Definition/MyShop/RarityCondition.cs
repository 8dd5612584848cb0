namespace Definition.MyShop
{
/// <summary>
/// レア度
/// </summary>
public enum RarityCondition
{
    /// <summary>
    /// レンジ指定以上(>=)
    /// </summary>
    many = 0,

    /// <summary>
    /// 一致(==)
    /// </summary>
    only = 1
}
}
