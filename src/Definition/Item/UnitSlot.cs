/*
 * Three unit slots numbered 0 to 2; Max 3 is the count and None is -1.
 */
namespace Definition.Item
{
public enum UnitSlot
{
    Min = 0,
    Slot1 = Min,
    Slot2,
    Slot3,

    Max,
    None = -1,
}
}
