/*
 * Bounds for three chip number ranges that meet without gaps: 801 to 1100, 1101 to 4700, and 4701
 * to 5000.
 */
namespace Definition.Item
{
public enum ExtraChipIndex
{
    GekikaMin = 801,
    GekikaMax = 1100,
    PATEMin = 1101,
    PATEMax = 4700,
    BakukaMin = 4701,
    BakukaMax = 5000
}
}
