/*
 * Eight slot indices numbered 0 to 7; Max is 8, the slot count.
 */
namespace Definition.Mag
{
public enum TriggerActionIndex
{
    Slot1 = 0,
    Slot2,
    Slot3,
    Slot4,
    Slot5,
    Slot6,
    Slot7,
    Slot8,

    Max,
}
}
