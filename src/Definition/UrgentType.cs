namespace Definition
{
/// <summary>
/// 緊急秘月光度タイプ.
/// </summary>
public enum UrgentType
{
    /// <summary>
    /// None is -1 and Normal is 0. A zero value means Normal, not that none was chosen.
    /// </summary>
    Normal = 0,
    DPS = 1, //PercentOfUrgNumber
    None = -1,
}
}
