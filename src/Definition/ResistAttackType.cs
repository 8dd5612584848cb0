namespace Definition
{
    // 攻撃耐性の種類
    public enum ResistAttackType
    {
        /// <summary>
        /// Strike is 0; the five kinds run 0 to 4, and Max (5) equals their count.
        /// </summary>
        Min = 0,

        // 物理攻撃耐性
        Strike = Min,

        // 射撃攻撃耐性
        FireArm,

        // 法撃攻撃耐性
        Technic,

        // フォトンアーツチップ耐性
        ChipPhotonArts,

        // 法撃チップ耐性
        ChipTechnic,

        /// <summary>
        /// Max is usable as an array size for per-type resistances.
        /// </summary>
        Max
    }
}
