namespace Definition.MyShop
{
/// <summary>
/// 属性
/// </summary>
public enum SelectAttributeType
{
    /// <summary>
    /// 無属性
    /// </summary>
    NotSpecified = 0,
    /// <summary>
    /// 火属性
    /// </summary>
    Fire,
    /// <summary>
    /// 氷属性
    /// </summary>
    Ice,
    /// <summary>
    /// 雷属性
    /// </summary>
    Thunder,
    /// <summary>
    /// 風属性
    /// </summary>
    Wind,
    /// <summary>
    /// 光属性
    /// </summary>
    Light,
    /// <summary>
    /// 闇属性
    /// </summary>
    Dark,
    /// <summary>
    /// 要素数
    /// </summary>
    Num,
}
}
