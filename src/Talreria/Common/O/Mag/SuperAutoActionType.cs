namespace Talreria.Common.O.Mag
{
    /// <summary>
    /// None is 0 and the actions run 1 to 4.
    /// </summary>
    public enum SuperAutoActionType : byte
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,

        /// <summary>
        /// 必殺の拳
        /// </summary>
        Basher = 1,

        /// <summary>
        /// バルカン砲
        /// </summary>
        VulcanCannon = 2,

        /// <summary>
        /// テクニックチャージャー
        /// </summary>
        TechCharger = 3,

        /// <summary>
        /// リフレクター
        /// </summary>
        Reflector = 4,
    }
 }
