namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// 0 is closed; 1 and 2 are the two ways to open.
    /// </summary>
    public enum AreaAttributeOpenPattern : byte
    {
        /// <summary>
        /// 未解放
        /// </summary>
        NoOpen = 0,

        /// <summary>
        /// 常に解放されている
        /// </summary>
        OpenAlways = 1,

        /// <summary>
        /// 特定クエストをクリアで解放される
        /// </summary>
        OpenByQuestPlayed = 2,
    }
}
