namespace Talreria.Common.O.Response
{
    /// <summary>
    /// エリアグレード
    /// </summary>
    public enum AreaGrade : int
    {
        /// <summary>
        /// やさしい
        /// </summary>
        Easy = 0,

        /// <summary>
        /// 通常
        /// </summary>
        Normal,

        /// <summary>
        /// 難しい
        /// </summary>
        Hard,

        /// <summary>
        /// とても難しい
        /// </summary>
        VeryHard,

        /// <summary>
        /// 無し
        /// </summary>
        None = 99,
    }
}
