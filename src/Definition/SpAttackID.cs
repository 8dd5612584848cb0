/*
 * Special attack ids for weapon arts, techniques, weapon-specific actions and chip effects. Base
 * ids use the thousands digit for a family and the units for the rank within it; for example,
 * PA_Katana3 is 11003. Each Ex variant adds 9000000 to its base. The PA, TEC and SA groups reuse
 * the same number ranges, so many numbers appear under more than one name, and a value alone does
 * not tell which group it came from.
 */
namespace Definition
{
public enum SpAttackID
{
    /// <summary>
    /// Min and Dummy are both 0. Enum.GetName or ToString on 0 may return either name.
    /// </summary>
    Min = 0,
    Dummy = 0,

    // 武器
    PA_Sword1 = 1001,
    /// <summary>
    /// An Ex id is its base plus 9000000; for example, PA_Sword1 1001 gives 9001001. Because each
    /// Ex is computed from its base, changing a base also moves its Ex.
    /// </summary>
    PA_Sword1Ex = 9000000 + PA_Sword1,

    PA_Sword2 = 1002,
    PA_Sword2Ex = 9000000 + PA_Sword2,

    PA_Sword3 = 1003,
    PA_Sword3Ex = 9000000 + PA_Sword3,

    PA_Sword4 = 1004,
    PA_Sword4Ex = 9000000 + PA_Sword4,

    PA_WiredLance = 2001,
    PA_WiredLanceEx = 9000000 + PA_WiredLance,

    PA_WiredLance2 = 2002,
    PA_WiredLance2Ex = 9000000 + PA_WiredLance2,

    PA_WiredLance3 = 2003,
    PA_WiredLance3Ex = 9000000 + PA_WiredLance3,

    PA_Partizan = 3001,
    PA_PartizanEx = 9000000 + PA_Partizan,

    PA_Partizan2 = 3002,
    PA_Partizan2Ex = 9000000 + PA_Partizan2,

    PA_Partizan3 = 3003,
    PA_Partizan3Ex = 9000000 + PA_Partizan3,

    PA_TwinDagger = 4001,
    PA_TwinDaggerEx = 9000000 + PA_TwinDagger,

    PA_TwinDagger2 = 4002,
    PA_TwinDagger2Ex = 9000000 + PA_TwinDagger2,

    PA_TwinDagger3 = 4003,
    PA_TwinDagger3Ex = 9000000 + PA_TwinDagger3,

    PA_DoubleSaver = 5001,
    PA_DoubleSaverEx = 9000000 + PA_DoubleSaver,

    PA_DoubleSaver2 = 5002,
    PA_DoubleSaver2Ex = 9000000 + PA_DoubleSaver2,

    PA_DoubleSaver3 = 5003,
    PA_DoubleSaver3Ex = 9000000 + PA_DoubleSaver3,

    PA_Knuckle = 6001,
    PA_KnuckleEx = 9000000 + PA_Knuckle,

    PA_Knuckle2 = 6002,
    PA_Knuckle2Ex = 9000000 + PA_Knuckle2,

    PA_Knuckle3 = 6003,
    PA_Knuckle3Ex = 9000000 + PA_Knuckle3,

    PA_GunSlash = 7001,
    PA_GunSlashEx = 9000000 + PA_GunSlash,

    PA_GunSlash2 = 7002,
    PA_GunSlash2Ex = 9000000 + PA_GunSlash2,

    PA_GunSlash3 = 7003,
    PA_GunSlash3Ex = 9000000 + PA_GunSlash3,

    /// <summary>
    /// Assault rifle has four ranks, 8001 to 8004, like the sword family's 1001 to 1004; every
    /// other weapon family stops at three.
    /// </summary>
    PA_AssaultRifle1 = 8001,
    PA_AssaultRifle1Ex = 9000000 + PA_AssaultRifle1,

    PA_AssaultRifle2 = 8002,
    PA_AssaultRifle2Ex = 9000000 + PA_AssaultRifle2,

    PA_AssaultRifle3 = 8003,
    PA_AssaultRifle3Ex = 9000000 + PA_AssaultRifle3,

    PA_AssaultRifle4 = 8004,
    PA_AssaultRifle4Ex = 9000000 + PA_AssaultRifle4,

    PA_Luncher = 9001,
    PA_LuncherEx = 9000000 + PA_Luncher,

    PA_Luncher2 = 9002,
    PA_Luncher2Ex = 9000000 + PA_Luncher2,

    PA_Luncher3 = 9003,
    PA_Luncher3Ex = 9000000 + PA_Luncher3,

    PA_TwinSubMachingun = 10001,
    PA_TwinSubMachingunEx = 9000000 + PA_TwinSubMachingun,

    PA_TwinSubMachingun2 = 10002,
    PA_TwinSubMachingun2Ex = 9000000 + PA_TwinSubMachingun2,

    PA_TwinSubMachingun3 = 10003,
    PA_TwinSubMachingun3Ex = 9000000 + PA_TwinSubMachingun3,

    /// <summary>
    /// Blocks 1 to 10 line up with the TypeID weapon numbers, but from here on they do not. Katana
    /// is block 11 while TypeID.WeaponKatana is 14, and DualBlade is block 14 against 17.
    /// </summary>
    PA_Katana = 11001,
    PA_KatanaEx = 9000000 + PA_Katana,

    PA_Katana2 = 11002,
    PA_Katana2Ex = 9000000 + PA_Katana2,

    PA_Katana3 = 11003,
    PA_Katana3Ex = 9000000 + PA_Katana3,

    PA_BulletBow = 12001,
    PA_BulletBowEx = 9000000 + PA_BulletBow,

    PA_BulletBow2 = 12002,
    PA_BulletBow2Ex = 9000000 + PA_BulletBow2,

    PA_BulletBow3 = 12003,
    PA_BulletBow3Ex = 9000000 + PA_BulletBow3,

    PA_JetBoots1 = 13001,
    PA_JetBoots1Ex = 9000000 + PA_JetBoots1,

    PA_JetBoots2 = 13002,
    PA_JetBoots2Ex = 9000000 + PA_JetBoots2,

    PA_JetBoots3 = 13003,
    PA_JetBoots3Ex = 9000000 + PA_JetBoots3,

    PA_DualBlade1 = 14001,
    PA_DualBlade1Ex = 9000000 + PA_DualBlade1,

    PA_DualBlade2 = 14002,
    PA_DualBlade2Ex = 9000000 + PA_DualBlade2,

    PA_DualBlade3 = 14003,
    PA_DualBlade3Ex = 9000000 + PA_DualBlade3,

    // 魔法
    TEC_Foie = 1001,
    /// <summary>
    /// TEC ids restart in the same ranges as PA ids: TEC_Foie equals PA_Sword1 (1001) and
    /// TEC_FoieEx equals PA_Sword1Ex (9001001). Because the constants are equal, a switch cannot
    /// list both as separate cases, since the compiler rejects duplicate case labels.
    /// </summary>
    TEC_FoieEx = 9000000 + TEC_Foie,

    TEC_Gifoie = 1002,
    TEC_GifoieEx = 9000000 + TEC_Gifoie,

    TEC_Rafoie = 1003,
    TEC_RafoieEx = 9000000 + TEC_Rafoie,

    TEC_Safoie = 1004,
    TEC_SafoieEx = 9000000 + TEC_Safoie,

    TEC_Shifta = 1005,
    TEC_ShiftaEx = 9000000 + TEC_Shifta,

    TEC_Nafoie = 1006,
    TEC_NafoieEx = 9000000 + TEC_Nafoie,

    TEC_Barta = 2001,
    TEC_BartaEx = 9000000 + TEC_Barta,

    TEC_Gibarta = 2002,
    TEC_GibartaEx = 9000000 + TEC_Gibarta,

    TEC_Rabarta = 2003,
    TEC_RabartaEx = 9000000 + TEC_Rabarta,

    TEC_Sabarta = 2004,
    TEC_SabartaEx = 9000000 + TEC_Sabarta,

    TEC_Deband = 2005,
    TEC_DebandEx = 9000000 + TEC_Deband,

    TEC_Nabarta = 2006,
    TEC_NabartaEx = 9000000 + TEC_Nabarta,

    TEC_Zonde = 3001,
    TEC_ZondeEx = 9000000 + TEC_Zonde,

    TEC_Gizonde = 3002,
    TEC_GizondeEx = 9000000 + TEC_Gizonde,

    TEC_Razonde = 3003,
    TEC_RazondeEx = 9000000 + TEC_Razonde,

    TEC_Sazonde = 3004,
    TEC_SazondeEx = 9000000 + TEC_Sazonde,

    TEC_Zondiel = 3005,
    TEC_ZondielEx = 9000000 + TEC_Zondiel,

    TEC_Nazonde = 3006,
    TEC_NazondeEx = 9000000 + TEC_Nazonde,

    TEC_Zan = 4001,
    TEC_ZanEx = 9000000 + TEC_Zan,

    TEC_Gizan = 4002,
    TEC_GizanEx = 9000000 + TEC_Gizan,

    TEC_Razan = 4003,
    TEC_RazanEx = 9000000 + TEC_Razan,

    TEC_Sazan = 4004,
    TEC_SazanEx = 9000000 + TEC_Sazan,

    TEC_Nazan = 4005,
    TEC_NazanEx = 9000000 + TEC_Nazan,

    TEC_Grantz = 5001,
    TEC_GrantzEx = 9000000 + TEC_Grantz,

    TEC_Gigrantz = 5002,
    TEC_GigrantzEx = 9000000 + TEC_Gigrantz,

    TEC_Ragrantz = 5003,
    TEC_RagrantzEx = 9000000 + TEC_Ragrantz,

    TEC_Resta = 5004,
    TEC_RestaEx = 9000000 + TEC_Resta,

    TEC_Anti = 5005,
    TEC_AntiEx = 9000000 + TEC_Anti,

    /// <summary>
    /// No member has the value 5006, so TEC_Ilgrantz is 5007 and its Ex is 9005007; the Megido
    /// group likewise ends at 6007.
    /// </summary>
    TEC_Ilgrantz = 5007,
    TEC_IlgrantzEx = 9000000 + TEC_Ilgrantz,

    TEC_Megido = 6001,
    TEC_MegidoEx = 9000000 + TEC_Megido,

    TEC_Gimegido = 6002,
    TEC_GimegidoEx = 9000000 + TEC_Gimegido,

    TEC_Ramegido = 6003,
    TEC_RamegidoEx = 9000000 + TEC_Ramegido,

    TEC_Samegido = 6004,
    TEC_SamegidoEx = 9000000 + TEC_Samegido,

    TEC_Megibarse = 6005,
    TEC_MegibarseEx = 9000000 + TEC_Megibarse,

    TEC_Ilmegido = 6007,
    TEC_IlmegidoEx = 9000000 + TEC_Ilmegido,

    // 固有
    SA_Sword_GuardCounter1 = 7001,
    SA_Sword_GuardCounter2 = 7002,

    /// <summary>
    /// Every SA group starts again at 7001, so 7001 alone is the value of ten members, nine SA
    /// members plus PA_GunSlash. Likewise, 7002 is shared with PA_GunSlash2.
    /// </summary>
    SA_GunSlash_ModeShift1 = 7001,
    SA_GunSlash_ModeShift2 = 7002,

    SA_Partizan_DancingSlash1 = 7001,
    SA_Partizan_DancingSlash2 = 7002,

    SA_Knuckle_WeavingAttack1 = 7001,
    SA_Knuckle_WeavingAttack2 = 7002,

    SA_TwinDagger_SpinAttack1 = 7001,
    SA_TwinDagger_SpinAttack2 = 7002,

    SA_DoubleSaver_Tornado = 7001,

    SA_TwinSubMachingun_StylishShot1 = 7001,
    SA_TwinSubMachingun_StylishShot2 = 7002,
    SA_TwinSubMachingun_StylishShot3 = 7003,

    SA_Katana_GuardSlash1 = 7001,
    SA_Katana_GuardSlash2 = 7002,

    /// <summary>
    /// The four dual blade shift moves take 7001 to 7004, the longest SA run; 7004 is shared with
    /// no other member.
    /// </summary>
    SA_DualBlade_ShiftMoveForward = 7001,
    SA_DualBlade_ShiftMoveBack = 7002,
    SA_DualBlade_ShiftMoveLeft = 7003,
    SA_DualBlade_ShiftMoveRight = 7004,

    // チップのため、特殊再利用
    CHIP_DamageBom_Tgt = 8001001,
    /// <summary>
    /// Chip ids step by 1000, from 8001001 to 8003001. They lie above every base id and below every
    /// Ex id, so they equal no PA, TEC or SA value.
    /// </summary>
    CHIP_DamageBom_Fld = 8002001,
    CHIP_FlyingObject = 8003001,

    /// <summary>
    /// Max takes the value after the preceding member, CHIP_FlyingObject, so it is 8003002.
    /// </summary>
    Max,
}
}
