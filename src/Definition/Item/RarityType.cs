/*
 * Rarity grades numbered 0 to 5, running from N up to Rare13.
 */
namespace Definition.Item
{
public enum RarityType
{
    N = 0,
    R = 1,
    SR = 2,
    SSR = 3,
    UR = 4,
    Rare13 = 5,
}
}
