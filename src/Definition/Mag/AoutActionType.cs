/*
 * Mag auto actions: None is -1, Attack is 0, and the values run through Megido at 11, with no
 * count member.
 */
namespace Definition.Mag
{
/// <summary>
/// マグの自動操作タイプ.
/// </summary>
public enum AoutActionType
{
    None = -1,

    //-- スロット固定AA.
    Attack = 0,
    Blow,
    Upper,
    NormalBullet,
    ExplodingBullet,
    ThroughBullet,
    Foie,
    Barter,
    Zonde,
    Zan,
    Grantz,
    Megido,
}
}
