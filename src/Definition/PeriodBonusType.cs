using System;

namespace Definition
{
    /// <summary>
    /// ボーナスの タイプ
    /// </summary>
    [Serializable]
    public enum PeriodBonusType : byte
    {
        /// <summary>
        /// Backed by byte, so each value occupies one byte when stored; None (0) is the default for
        /// an unset field.
        /// </summary>
        None = 0,          // 未設定・使用なし
        /// <summary>
        /// The rest run 1 to 6 implicitly, so reordering changes stored values.
        /// </summary>
        ExpBoost,          // 獲得経験値 UP
        MesetaBoost,       // 獲得メセタ UP
        DropBoost,         // ドロップ率 UP
        IncidentBossBoost, // 乱入ボス遭遇 UP
        IncidentDropBoost, // ボスドロップ率 UP
        DriveValueReduct,  // ドライブ上昇値 DOWN
    }
}
