namespace Definition
{
    // 属性
    public enum MagicAttribute
    {
        /// <summary>
        /// Fire is 0, and the six elements run 0 to 5 with Max at 6.
        /// </summary>
        Min = 0,

        // 炎
        Fire = Min,

        // 氷
        Ice,

        // 雷
        Thunder,

        // 風
        Wind,

        // 光
        Light,

        // 闇
        Dark,

        /// <summary>
        /// Max is the number of elements; None (-1) falls outside it.
        /// </summary>
        Max,
        // ふりあて先なし
        None = -1,
    }
}
