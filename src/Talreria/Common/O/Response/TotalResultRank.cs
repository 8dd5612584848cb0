namespace Talreria.Common.O.Response
{
    /// <summary>
    /// エリアクリア時成績ランク
    /// </summary>
    public enum TotalResultRank : int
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
    }
}
