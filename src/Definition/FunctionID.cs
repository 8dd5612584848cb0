/*
 * Lists the IDs for every kind of effect function in one integer enum. Dummy starts the run at 0
 * and each following member takes the next integer, ending with Normal. SpecialAction, PhotonArts,
 * Technic and Max have fixed values above that run. Names joined by underscores combine several
 * single effect names, each as its own ID.
 */
namespace Definition
{
    /// <summary>
    /// No explicit base type, so the values are plain int. Only the first and last four members are
    /// pinned; every other value depends on its position in the list.
    /// </summary>
    public enum FunctionID
    {
        /// <summary>
        /// Min and Dummy share 0, so a lookup by value 0 returns one member name for both.
        /// </summary>
        Min = 0,

        /// <summary>
        /// Dummy is 0 and each later member counts up by one, so the member declared n places after
        /// Dummy has value n.
        /// </summary>
        Dummy = Min,

        /// <summary>
        /// ParamUp is the first real effect and has value 1; TimeParamUp is 2, PriceStrengthen is
        /// 3.
        /// </summary>
        ParamUp,

        TimeParamUp,

        PriceStrengthen,

        StrengthenRisk,

        AttrStrengthen,

        AttrDoubling,

        AttrPaletteAdd,

        RecoverHP,

        RecoverCP,

        RecoverAbnormal,

        HPAutoRecovery,

        ReduceCP,

        DamageBom,

        AttrDamageBom,

        AbnormalDamageBom,

        RepeatAbnormalDamageBom,

        WeakeningGrant,

        WeaknessHitDamageUp,

        GrantAbnormal,

        GrantAbnormal_AttrStrengthen,

        AbsorbHP,

        CriticalUp,

        AddDamage,

        MakeStagger,

        DamageCut,

        DamageReflection,

        SuperDefense,

        AvoidDeath,

        Haicht,

        EffectiveRace,

        /// <summary>
        /// Here the combined IDs begin; AttrDamageBom_ParamUp has value 31, counted from Dummy.
        /// </summary>
        AttrDamageBom_ParamUp,

        ParamUp_AbsorbHP,

        AttrDamageBom_ReductHP,

        ParamUp_AttrStrengthen,

        AttrStrengthen_MotionUp,

        ParamUp_MotionUp,

        TimeExtension,

        RemainingHPRatioParamUp,

        DamageParamUp,

        GrantAbnormal_EffectiveRace,

        AttrNumberParamUp,

        ParamUp_DisableDown,

        RemainingCPRatioParamUp,

        EffectiveAbnormal,

        AttrNumberAddDamage_Abnormal,

        AttrDamageBom_DamageParamUp,

        RecoverHP_RecoverCP,

        HPAutoRecovery_PATEStrengthen,

        DamageCut_PATEStrengthen_RecoverHP,

        HPAutoRecovery_DisableDown,

        ParamUp_WeakPointAttrUp,

        AttrKindParamUp,

        ParamUp_RecoverCPSpeedUp,

        DiscoverAddDamage,

        DiscoverParamUp,

        WeakPointAttrUp_MotionUp,

        MaximumCPUp_RecoverCPSpeedUp,

        ParamUp_HPAutoRecoveryHP_ReductHP,

        AbnormalRateChange_ReduceCP,

        ParamUp_ReductHp,

        WeaponAtkUp_Shield,

        ActiveChipUse_ParamUp,

        DamageCut_ParamUp,

        ExceptionEffectiveRace,

        ParamUp_PowerUp,

        DistanceParamUp,

        GrantAbnormal_EffectiveAbnormal,

        AtkPowerUp_ReductHp,

        AttrConversion,

        EffectiveRaceOffense_Defense,

        /// <summary>
        /// AtkPowerUp is 71, so the AtkPowerUp combinations after it run from 72 upward.
        /// </summary>
        AtkPowerUp,

        EffectiveAbnormal_HPAutoRecovery,

        WeaponPowerUp_HPAutoRecovery,

        AtkPowerUp_DisableAbnormal,

        WeakPointAttrUp_ReduceCP,

        AttrAtkPowerUp,

        AtkPowerUp_BelowParameterAtkPowerUp,

        AtkPowerUp_WeaponPowerUp,

        AtkPowerUp_AbsorbHP,

        AtkPowerUp_MaximumCPUp,

        AtkPowerUp_ReduceCP,

        AtkPowerUp_Avoid,

        AtkPowerUp_AddDamage,

        AtkPowerUp_Shield_MotionUp,

        AtkPowerUp_HPAutoRecovery,

        AtkPowerUp_CPAutoRecovery,

        AtkGrantAbnormal_EffectiveAbnormal,

        AbilityLevelPowerUp,

        ConstantTimeDamage,

        AtkPowerUp_ParamUp,

        HPAutoRecovery_BaseStrengthen,

        AtkPowerUp_DamageCut,

        DiscoverAtkPowerUp_HPAutoRecovery,

        AtkPowerUp_MotionUp,

        ActiveChipUse_AtkPowerUp,

        ActiveChipUse_AttrNumberDoubling,

        ParamUp_AddDamage,

        StrengthenAtkPowerUp,

        LimitAtkPowerUp,

        TimeAtkPowerUp_ReduceCP,

        TwoStageAtkPowerUp,

        AtkPowerUp_JAAtkPowerUp,

        AtkPowerUp_GrantAbnormal,

        AtkPowerUp_NormalAtkPowerUp,

        AtkPowerUp_PATEStrengthen,

        AtkPowerUp_DisableDown_DamageCut,

        DistanceAtkPowerUp,

        PowerUp_AddDamage,

        AtkPowerUp_TimeExtension,

        PATEStrengthen_RecoverHP,

        PATEStrengthen_ReduceCP,

        AtkPowerUp_AboveParameter,

        AtkPowerUp_AttrAddDamage,

        AtkPowerUp_AddDamageUp,

        AtkPowerUp_ReduceCPPowerUp,

        PATEStrengthen_MotionUp,

        DiscoverAddDamage2,

        AtkPowerUp_CounterAttack,

        AtkPowerUp_PowerUp,

        PowerUp_MotionUp,

        EffectiveAbnormal_PATEStrengthen,

        EffectiveRace_ParamUp,

        AddDamage_RecoverHP_RecoverCP,

        PATEStrengthen_Avoid,

        PowerUp_DamageRecoverHP,

        PowerUp_EffectiveTerrain,

        PowerUp_WeaponAttributePowerUp,

        PowerUp_BossPowerUp_DamageCut,

        AbilityLevelPowerUp_CPAutoRecovery,

        AbilityLevelPowerUpRecoverCPSpeedUp,

        PowerUp_Probability_ReduceCP,

        AbilityLevelParamUp_MaximumCPUp,

        PowerUp_AddDamage_MotionUp,

        PowerUp_MotionUp_BossPowerUp,

        AddDamage_CounterAttack,

        WeakPointAttrUp_AddDamage,

        WeakPointAttrUp_DamageCut,

        PowerUp_EffectiveTwoName,

        WeakPointAttrUp_MaximumParamUp,

        PowerUp_AttrStrengthen,

        PowerUp_AlwaysJA,

        PowerUp_RecoverHP,

        PowerUp_ChipUsePowerUp,

        PowerUp_AddDamageUp,

        EffectiveRace_ReduceCP,

        PowerUp_ReduceCP_DisableAbnormal,

        PowerUp_DamageCut_PATEStrengthen,

        TimeAtkPowerUp_DamageCut,

        PowerUp_HPAutoRecovery_DisableDown,

        PowerUp_DamageCut_MaximumParamUp,

        /// <summary>
        /// GekikaA_GekikaB_HPAutoRecovery has value 151.
        /// </summary>
        GekikaA_GekikaB_HPAutoRecovery,

        WeakPointAttrUp_PATEStrengthen,

        PowerUp_DamageCut_ReduceCP,

        PowerUp_ReduceCP_AddDamageUp,

        AlwaysJA_AddDamageUp_MotionUp,

        PAGrantAbnormal_EffectiveAbnormal,

        PowerUp_StrengthenAdversity,

        PowerUp_SpecialReduceCPPowerUp,

        AttrStrengthen_AddDamage_ReduceCP,

        PowerUp_HPAutoRecovery_ExtendTime,

        WeaponAttributePowerUp_EffectiveRace,

        PowerUp_DamageCut_LinkSlotPowerUp,

        PowerUp_RecoverHP_RecoverCP,

        AddDamage_AddDamageUp,

        AddDamage_Shield_EffectiveRace,

        AddDamage_ReduceCP,

        PowerUp_CPAutoRecovery_RaceStrengthen,

        RaceAndPATEStrengthen_Shield,

        AttrPowerUp,

        GAbnormal_EAbnormal_AttrStrengthen,

        AtkPowerUp_RecoverCPUp_WAttPowerUp,

        JAAtkPowerUp_JAParamUp,

        WeaponAttributePowerUp_MaximumParamUp,

        AttributeDamage_Shield_Avoid,

        TimeAtkPowerUp_AddDamage,

        BaseStrengthen_SpPowerUp_CPAutoRecover,

        SacrificeStrengthen,

        PowerUp_Shield_LinkSlotWeakAttrPowerUp,

        ParamUp_EffectiveRace,

        StateSacrificeStrengthen,

        AttrStrengthen_Shield_AbnormalCounter,

        JAAtkPowerUp_RecoverParam,

        BaseStrengthen_SpPowerUp_HPAutoRecovery,

        PowerUp3_SpPowerUp_HPAutoRecovery,

        PowerUp3_SpPowerUp_CPAutoRecovery,

        WepAttrPowerUp_PATEStrengthen_MotionUp,

        AtkPowerUp_QuestPowerUp_ReduceCP,

        ParameterSacrificeStrengthen,

        AttributeDamage_MaximumAttrUp,

        AttrStrengthen_TimeExtension,

        AttributeDamage_Shield_AbnormalCounter,

        BaseStrengthen_SpPowerUp_MaximumParamUp,

        JAConsecutive_MotionUp,

        TimeParamDec_PriceStrengthen_CPSpeedUp,

        EffectiveRace_EffectiveTwoName_MotionUp,

        EffectiveTerrain_ParamUp,

        ChipUsePowerUp_MaximumParamUp,

        RaceStrengthen_Shield,

        PowerUp3_EquipmentAttrUp_CPSpeedUp,

        AttrPowerUp_HPAutoRecovery,

        AttrPATEStrengthen_Probability,

        /// <summary>
        /// Normal ends the counted run at 202. Inserting or removing a member above here renumbers
        /// every later counted member up to Normal.
        /// </summary>
        Normal,

        /// <summary>
        /// Pinned at 997, so SpecialAction, PhotonArts and Technic keep their values when members
        /// are added above. The counted run must stay below 997, or two names would share a value.
        /// </summary>
        SpecialAction = 997,

        /// <summary>
        /// PhotonArts is 998, between SpecialAction and Technic.
        /// </summary>
        PhotonArts = 998,

        /// <summary>
        /// Technic is 999, the last value before Max.
        /// </summary>
        Technic = 999,

        /// <summary>
        /// Max is 1000, above every other member. It is an upper bound, not a count, because the
        /// values from 203 to 996 are unused.
        /// </summary>
        Max = 1000
    }
}
