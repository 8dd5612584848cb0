namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ES is 0, MAIN 1 and SP 2; GACHA_FLAG_MAX is 3, the count of flags.
    /// </summary>
    public enum eGachaFlag : int
    {
        /// <summary>
        /// ESガチャ
        /// </summary>
        GACHA_FLAG_ES = 0,                  

        /// <summary>
        /// Mainガチャ
        /// </summary>
        GACHA_FLAG_MAIN = 1 ,               

        /// <summary>
        /// SPガチャ
        /// </summary>
        GACHA_FLAG_SP = 2,                  

        /// <summary>
        /// ガチャフラグ最大
        /// </summary>
        GACHA_FLAG_MAX = 3                  
    }
}
