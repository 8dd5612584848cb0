/*
 * Slot1 to Slot5 are 0 to 4, PlayerMax is 5 and doubles as SlotFriend, and Max is 6.
 */
namespace Definition.Item
{
public enum ChipSlot
{
    Min = 0,
    Slot1 = Min,
    Slot2,
    Slot3,
    Slot4,
    Slot5,
    PlayerMax,

    SlotFriend = PlayerMax,

    Max,

    None = -1
}
}
