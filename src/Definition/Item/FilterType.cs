/*
 * Filter indices run from 0 to 38, with Max 39 as the count. The six element filters come first,
 * and None (-1) lies outside the range.
 */
namespace Definition.Item
{
public enum FilterType
{
    Min = 0,
    Fire = Min,
    Ice,
    Thunder,
    Wind,
    Light,
    Dark,
    /// <summary>
    /// Each rareN equals N + 5; for example, rare3 is 8.
    /// </summary>
    rare1,
    rare2,
    rare3,
    rare4,
    rare5,
    rare6,
    rare7,
    rare8,
    rare9,
    rare10,
    rare11,
    rare12,
    rare13,
    rare14,
    Active,
    Support,
    Character,
    Weaponoid,
    PA_TEC,
    Intensification,
    Item,
    Dimension,
    Enemy,
    ReleaseBefore,
    ReleaseAfter,
    WepReleaseBefore,
    WepReleaseAfter,
    Favorite,
    NonFavorite,
    CanLvUp,
    CanAbilityLvUp,
    ExistLinkSkill,
    NoneLinkSkill,
    Max,
    None = -1,
}
}
