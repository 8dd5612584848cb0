namespace Definition
{
    /// <summary>
    /// Invalid (-1) marks unset; PA01 is 0, so the index is the PA number minus 1 up to PA09.
    /// </summary>
    public enum PhotonArtsIndexNo
    {
        // 未設定
        Invalid = -1,

        // PA01
        PA01 = 0,

        // PA02
        PA02 = 1,

        // PA03
        PA03 = 2,

        // PA04
        PA04 = 3,

        // PA05
        PA05 = 4,

        // PA06
        PA06 = 5,

        // PA07
        PA07 = 6,

        // PA08
        PA08 = 7,

        // PA09
        PA09 = 8,

        // PA9C
        PA09C = 9,

        // PA10
        PA10 = 10,

        // PA11
        PA11 = 11,

        /// <summary>
        /// Max is 12, the number of valid indices.
        /// </summary>
        Max
    }
}
