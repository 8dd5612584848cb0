namespace Talreria.Common.O.Character
{
    /// <summary>
    /// 種族
    /// </summary>
    public enum RaceType : byte
    {
        /// <summary>
        /// ヒューマン
        /// </summary>
        Human = 0x00,

        /// <summary>
        /// ニューマン
        /// </summary>
        Newman = 0x01,

        /// <summary>
        /// キャスト
        /// </summary>
        Cast = 0x02,

        /// <summary>
        /// デューマン
        /// </summary>
        Dewman = 0x03,
    }
}
