namespace Talreria.Common.O.Response
{
    /// <summary>
    /// マスクリア時成績ランク
    /// </summary>
    public enum BlockResultRank : int
    {
        /// <summary>
        /// 通常
        /// </summary>
        Normal,

        /// <summary>
        /// シルバー
        /// </summary>
        Silver,

        /// <summary>
        /// ゴールド
        /// </summary>
        Gold,

        /// <summary>
        /// クリアではない
        /// </summary>
        NotClear,
    }
}
