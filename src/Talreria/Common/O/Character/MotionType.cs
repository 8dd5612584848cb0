namespace Talreria.Common.O.Character
{
    /// <summary>
    /// Values are not consecutive: 0, 2 and 50.
    /// </summary>
    public enum MotionType : byte
    {
        /// <summary>
        /// 通常
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 宙ビット
        /// </summary>
        Hobber_Bit = 0x02,

        /// <summary>
        /// 宙ビット(手下げ)
        /// </summary>
        Hobber = 50,
    }
}
