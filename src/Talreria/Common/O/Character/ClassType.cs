namespace Talreria.Common.O.Character
{
    /// <summary>
    /// Values run 0x00 to 0x0B with no gaps; MAX is 12 and must stay last.
    /// </summary>
    public enum ClassType : byte
    {
        /// <summary>
        /// ハンター
        /// </summary>
        Hunter = 0x00,
        /// <summary>
        /// レンジャー
        /// </summary>
        Ranger = 0x01,
        /// <summary>
        /// フォース
        /// </summary>
        Force = 0x02,
        /// <summary>
        /// ファイター
        /// </summary>
        Fighter = 0x03,
        /// <summary>
        /// ガンナー
        /// </summary>
        Gunner = 0x04,
        /// <summary>
        /// テクター
        /// </summary>
        Techtor = 0x05,
        /// <summary>
        /// ブレイヴ
        /// </summary>
        Braver = 0x06,
        /// <summary>
        /// バウンサー
        /// </summary>
        Bouncer = 0x07,
        /// <summary>
        /// エトワール
        /// </summary>
        Job08 = 0x08,
        /// <summary>
        /// サモナー
        /// </summary>
        Summoner = 0x09,
        /// <summary>
        /// カオスゲート
        /// </summary>
        Job10 = 0x0A,
        /// <summary>
        /// ヒーロー
        /// </summary>
        Hero = 0x0B,
        
        /// <summary>
        /// 種別の最大数
        /// </summary>
        MAX,
    }
}
