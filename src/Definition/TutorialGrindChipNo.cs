/*
 * Chip numbers for each tutorial class plus two more; the values are not in ascending order.
 */
namespace Definition
{
/// <summary>
/// 振り分けられるチェンクリチップの番号
/// </summary>
public enum TutorialGrindChipNo
{
    Hunter = 1101,
    Ranger = 1801,
    Force = 4001,
    Braver = 2101,
    Bouncer = 2401,
    MaterialChip = 6401,

    RegularChip = 6113,
}
}
