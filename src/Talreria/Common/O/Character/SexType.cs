namespace Talreria.Common.O.Character
{   
    /// <summary>
    /// 性別種別
    /// </summary>
    public enum SexType : byte
    {
        /// <summary>
        /// 男性
        /// </summary>
        Male = 0x00,

        /// <summary>
        /// 女性
        /// </summary>
        Female = 0x01,
    };
}
