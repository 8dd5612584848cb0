/*
 * Slots are 0 to 2; Min is LinkSlot1 (0) and Max is LinkSlot2 (1).
 */
namespace Definition
{
    // リンクスロットID
    public enum LinkSlotID : int
    {
        LinkSlot1,
        LinkSlot2,
        LinkSlot3,

        Min = LinkSlot1,
        Max = LinkSlot2
    }
}
