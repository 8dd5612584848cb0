namespace Talreria.Common.O.Character
{
    /// <summary>
    /// 0 is unwatched and 1 is watched.
    /// </summary>
    public enum MobilePlayed : byte
    {
        /// <summary>
		/// 未観戦
		/// </summary>
        UnPlayed = 0,

		/// <summary>
		/// 観戦済み
		/// </summary>
        Played = 1,
    }
}
