/*
 * Link skill effects come in two groups. Dummy (0) through RecoverHP (13) are counted upward, and
 * the photon arts effects restart at 1001. Because of that gap, Max is 1017, not the number of
 * members.
 */
namespace Definition
{
    public enum LinkSkillFunctionID
    {
        Min = 0,

        // ダミー初期化ID
        Dummy = Min,

        // フォトンアーツダメージ倍率UP
        PlayerParamUp1,
        /// <summary>
        /// The paired 1 and 2 members differ by one, e.g. PlayerParamUp1 is 1 and PlayerParamUp2 is
        /// 2.
        /// </summary>
        PlayerParamUp2,

        // 武器ダメージ倍率UP
        OriginalChipParamUp1,
        OriginalChipParamUp2,

        // CP消費量軽減
        ReduceActivationCP,

        // 発動率UP
        ActivationProbabilityUp,

        // 効果時間延長
        TimeExtension,

        // 得意属性ダメージ倍率UP
        WeakPointAttrDamageUp1,
        WeakPointAttrDamageUp2,

        // 各属性ダメージ倍率UP
        MaximumAttrParamUp1 ,
	    MaximumAttrParamUp2,

        // CP回復力UP
        RecoverCP,

        // HP回復力UP
        RecoverHP,

        // フォトンアーツ効果
        SpAtkDamageUp = 1001,
        /// <summary>
        /// Counting resumes after the pinned 1001: this is 1002, and the Ghost IDs are 1010 to
        /// 1012.
        /// </summary>
        SpAtkDamageUp_RemainHP,
        SpAtkGrant_AddDamage,
        SpAtkExpansion_AttackRange,
        SpAtkGrant_InvincibleFrame,
        SpAtkGrant_CancelToAvoidFrame,
        SpAtkGrant_DamageCut,
        SpAtkGrant_HyperArmor,
        SpAtkDamageUp_EffectiveAbnormal,
        SpAtkGrant_ReduceCP,

        GhostAtkDamageUp,
        GhostAtkExpansion_AttackRange,
        GhostAtkGrant_Hostility,

        /// <summary>
        /// The SpAtkGrantAfter IDs take 1013 to 1016, the last values before Max.
        /// </summary>
        SpAtkGrantAfter_RecoveryHP,
        SpAtkGrantAfter_RecoveryCP,
        SpAtkGrantAfter_ParameterUp,
        SpAtkGrantAfter_ResistAbnormal,

        // 最大値
        Max
    }
}
