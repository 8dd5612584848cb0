namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// None is 0; the categories run 1 to 7.
    /// </summary>
    public enum AreaCategory : byte
    {
        /// <summary>
        /// 未設定
        /// </summary>
        None	= 0,

        /// <summary>
        /// 教練場
        /// </summary>
        Arks	= 1,

        /// <summary>
        /// 製造工場
        /// </summary>
        Maint	= 2,

        /// <summary>
        /// レイドエリア
        /// </summary>
        Raid	= 3,

        /// <summary>
        /// デイリーエリア
        /// </summary>
        Daily	= 4,

        /// <summary>
        /// 限定エリア
        /// </summary>
        ClassLimitation	= 5,

        /// <summary>
        ///	ストーリーエリア
        /// </summary>
        Story		= 6,

        /// <summary>
        /// ウェポノイドエリア
        /// </summary>
        Weaponoid		= 7,
    }
}
