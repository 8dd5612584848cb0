namespace Talreria.Common.O.Character
{
    /// <summary>
    /// Names count from 0 while the comments count slots from 1: Slot0 is the first slot.
    /// </summary>
    public enum ChildChipType : byte
    {
        /// <summary>
        /// スロット1番目
        /// </summary>
        Slot0 = 0x00,

        /// <summary>
        /// スロット2番目
        /// </summary>
        Slot1 = 0x01,

        /// <summary>
        /// スロット3番目
        /// </summary>
        Slot2 = 0x02,
    }
}
