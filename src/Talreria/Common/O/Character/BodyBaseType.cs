namespace Talreria.Common.O.Character
{
    /// <summary>
    /// Byte-backed values 0 to 2.
    /// </summary>
    public enum BodyBaseType : byte
    {
        /// <summary>
        /// ほっそり
        /// </summary>
        Thin = 0x00,

        /// <summary>
        /// ふつう
        /// </summary>
        Medium = 0x01,

        /// <summary>
        /// かため
        /// </summary>
        Fat = 0x02,
    }
}
