/*
 * Chip sort orders run from Min 0 to ActionType 16. Max is 17, their count, and None (-1) lies
 * outside that range.
 */
namespace Definition.Item
{
public enum ChipSortType
{
    Min = 0,

    GainOrderDesc = Min,
    GainOrderAsc,
    RarityDesc,
    RarityAsc,
    CostDesc,
    CostAsc,
    LevelDesc,
    LevelAsc,
    Category,
    Attribute,
    AttributeValue,
    HP,
    CP,
    SlotCostDesc,
    SlotCostAsc,
    Favorite,
    ActionType,

    Max,

    None = -1,
}
}
