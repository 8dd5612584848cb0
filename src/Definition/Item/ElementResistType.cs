namespace Definition.Item
{
public enum ElementResistType
{
    /// <summary>
    /// None is 0. The three attack kinds come first, then the six elements, and All ends the list
    /// at 10.
    /// </summary>
    None = 0,

    Strike,       // 打
    FireArm,      // 射
    Technic,      // 法

    Fire,            //火
    Ice,             //冷
    Thunder,         //雷
    Wind,            //風
    Dark,            //闇
    Light,           //光

    All,             //全
}
}
