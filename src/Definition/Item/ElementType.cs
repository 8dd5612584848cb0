namespace Definition.Item
{
public enum ElementType
{
    /// <summary>
    /// The members have no set numbers, so None is 0 and UserSkill is 5.
    /// </summary>
    None = 0,
    Booster,// 強化
    Abnormal, // 状態異常
    Resist, // 耐性
    Special, // 特殊Boost
    UserSkill, // ユーザー用Skill
}
}
