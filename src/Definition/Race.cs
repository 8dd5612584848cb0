using System;

namespace Definition
{
    // 種族
    [Serializable]
    public enum Race : int
    {
        /// <summary>
        /// Human is 0, so a default zero reads as Human, not None. Four races occupy 0 to 3.
        /// </summary>
        Min = 0,
        // ヒューマン
        Human = 0,
        // ニューマン
        Newman,
        // キャスト
        Cast,
        // デューマン 
        Dewman,
        /// <summary>
        /// Max is 4, the race count; None (-1) is outside it.
        /// </summary>
        Max,
        // ふりあて先なし
        None = -1,
    }
}
