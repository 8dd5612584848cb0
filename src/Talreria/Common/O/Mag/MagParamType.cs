namespace Talreria.Common.O.Mag
{
    /// <summary>
    /// The seven stats take 0x00 to 0x06; None is 0x63, 99, well above them, so it never meets a
    /// stat.
    /// </summary>
    public enum MagParamType : byte
    {
        /// <summary>
        /// ストライク攻撃力
        /// </summary>
        AtpStrike = 0x00,

        /// <summary>
        /// シュート攻撃力
        /// </summary>
        AtpFirearm = 0x01,

        /// <summary>
        /// フォトン攻撃力
        /// </summary>
        AtpTechnique = 0x02,

        /// <summary>
        /// 技量
        /// </summary>
        Dexterity = 0x03,

        /// <summary>
        /// ストライク防御力
        /// </summary>
        DfpStrike = 0x04,

        /// <summary>
        /// シュート防御力
        /// </summary>
        DfpFirearm = 0x05,

        /// <summary>
        /// フォトン防御力
        /// </summary>
        DfpTechnique = 0x06,

        /// <summary>
        /// なし
        /// </summary>
        None = 0x63,
    }

}
