/*
 * Maps gameplay identifiers (special attack IDs, chip function IDs, weapon types, a jet boots
 * vernier effect name and a solo flag) to named effect sets, and maps each effect set to a
 * category and a list of ParticleEffectResource.EffectID values. Callers first turn their
 * identifier into an EffectSet with one of the GetEffectSet_ methods, then pass that set to
 * GetEffectID to get the particle IDs to prepare. All state lives in static dictionaries filled
 * once when the type is first used, and no method here writes to them afterwards. A miss in the
 * GetEffectSet_ lookups gives EffectSet.None or an empty list, while a miss in GetEffectID reports
 * through SystemError and gives null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds only static members, so an instance carries no data; every lookup goes through the static
/// tables below.
/// </summary>
public class EffectResourceAssignTable
{
    /// <summary>
    /// Effect set identifiers grouped into numbered blocks, each opened by a _Min marker and closed
    /// by a _Max marker with an explicit base number. In most blocks the real sets sit strictly
    /// between the two markers, so the markers themselves are not sets and have no table entry. The
    /// lookups in this class key on exact values only and never test these bounds.
    /// </summary>
    public enum EffectSet
    {
        /// <summary>
        /// Returned by every GetEffectSet_ method on a miss. It has no entry in
        /// EffectSetAssignDict, so passing it on to GetEffectID triggers the error report and
        /// yields null.
        /// </summary>
        None = -1,

        /// <summary>
        /// Zero is also the default value of the enum, so an unassigned EffectSet field or the out
        /// value of a failed TryGetValue reads as PhontArts_Min, not None. That is why the lookup
        /// methods below return None explicitly on a miss.
        /// </summary>
        PhontArts_Min            = 0,       //物理技の最小範囲
        /// <summary>
        /// Members are written as offsets from the block's marker, for example Sword_PA05 = 0 + 1 =
        /// 1. Inserting a member mid-block means renumbering every later offset, or two names will
        /// share one value and collide as dictionary keys.
        /// </summary>
        Sword_PA05               = PhontArts_Min + 1,
        Sword_PA09               = PhontArts_Min + 2,
        WiredLance_PA09          = PhontArts_Min + 3,
        WiredLance_PA10          = PhontArts_Min + 4,
        Partizan_PA02            = PhontArts_Min + 5,
        Partizan_PA11            = PhontArts_Min + 6,
        TwinDagger_PA08          = PhontArts_Min + 7,
        TwinDagger_PA10          = PhontArts_Min + 8,
        DoubleSaber_PA04         = PhontArts_Min + 9,
        DoubleSaber_PA06         = PhontArts_Min + 10,
        Knuckle_PA05             = PhontArts_Min + 11,
        Knuckle_PA10             = PhontArts_Min + 12,
        GunSlash_PA07            = PhontArts_Min + 13,
        GunSlash_PA09            = PhontArts_Min + 14,
        /// <summary>
        /// AssaultRifle_PA04 = 15 and AssaultRifle_PA09C = 16; like every set in this block, each
        /// has exactly one entry in EffectSetAssignDict and is reached from PASpAttackIDAssignDict.
        /// </summary>
        AssaultRifle_PA04        = PhontArts_Min + 15,
        AssaultRifle_PA09C       = PhontArts_Min + 16,
        Launcher_PA04            = PhontArts_Min + 17,
        Launcher_PA11            = PhontArts_Min + 18,
        TwinMachineGun_PA07      = PhontArts_Min + 19,
        TwinMachineGun_PA11      = PhontArts_Min + 20,
        Katana_PA04              = PhontArts_Min + 21,
        Katana_PA11              = PhontArts_Min + 22,
        BulletBow_PA07           = PhontArts_Min + 23,
        BulletBow_PA10           = PhontArts_Min + 24,
        /// <summary>
        /// The three JetBoots sets (25, 26, 27) are not reached in numeric order from the special
        /// attack IDs: PA_JetBoots1 gives JetBoots_PA02, PA_JetBoots2 gives JetBoots_PA04 and
        /// PA_JetBoots3 gives JetBoots_PA01.
        /// </summary>
        JetBoots_PA01            = PhontArts_Min + 25,
        JetBoots_PA02            = PhontArts_Min + 26,
        JetBoots_PA04            = PhontArts_Min + 27,
        DualBlade_PA04           = PhontArts_Min + 28,
        DualBlade_PA05           = PhontArts_Min + 29,
        DualBlade_PA07           = PhontArts_Min + 30,
        /// <summary>
        /// Equals 31, one past the last real offset of 30 (DualBlade_PA07), so the photon art sets
        /// span 1 to 30.
        /// </summary>
        PhontArts_Max            = PhontArts_Min + 31,       //物理技の最大範囲

        /// <summary>
        /// Base 10031 gives Technic_Fire_Foie = 10032 and Technic_Dark_IlMegid = 10054, with
        /// Technic_Max = 10055 as the closing marker.
        /// </summary>
        Technic_Min              = 10031,    //テクニックの最小範囲
        /// <summary>
        /// Each technic set is keyed in EffectSetAssignDict with category Technic and is reached
        /// from TecSpAttackIDAssignDict, where a PA_ or TEC_ attack ID and its Ex variant point at
        /// the same set.
        /// </summary>
        Technic_Fire_Foie        = Technic_Min + 1,
        Technic_Fire_GiFoie      = Technic_Min + 2,
        Technic_Fire_Shifta      = Technic_Min + 3,
        Technic_Fire_NaFoie      = Technic_Min + 4,
        /// <summary>
        /// The ice sets start at offset 5 (10036), directly after the four fire sets; elements
        /// follow one another with no gap, so a new fire technic would shift every value from here
        /// on.
        /// </summary>
        Technic_Ice_Barta        = Technic_Min + 5,
        Technic_Ice_GiBarta      = Technic_Min + 6,
        Technic_Ice_Deband       = Technic_Min + 7,
        Technic_Ice_NaBarta      = Technic_Min + 8,
        Technic_Thunder_Zonde    = Technic_Min + 9,
        Technic_Thunder_GiZonde  = Technic_Min + 10,
        Technic_Thunder_RaZonde  = Technic_Min + 11,
        Technic_Thunder_NaZonde  = Technic_Min + 12,
        Technic_Wind_Zan         = Technic_Min + 13,
        Technic_Wind_GiZan       = Technic_Min + 14,
        Technic_Wind_SaZan       = Technic_Min + 15,
        Technic_Light_Grantz     = Technic_Min + 16,
        Technic_Light_GiGrantz   = Technic_Min + 17,
        /// <summary>
        /// Resta (10049) and Anti (10050) each list a body and a ground particle, like Shifta and
        /// Deband, rather than start, bullet and hit particles.
        /// </summary>
        Technic_Light_Resta      = Technic_Min + 18,
        Technic_Light_Anti       = Technic_Min + 19,
        Technic_Light_IlGrantz   = Technic_Min + 20,
        Technic_Dark_Megid       = Technic_Min + 21,
        Technic_Dark_GiMegid     = Technic_Min + 22,
        Technic_Dark_IlMegid     = Technic_Min + 23,
        /// <summary>
        /// Closing marker 10055, one past Technic_Dark_IlMegid at offset 23.
        /// </summary>
        Technic_Max              = Technic_Min + 24,     //テクニックの最大範囲

        /// <summary>
        /// Base 20055 gives MirageStep = 20056 and BasicAction_Max = 20057.
        /// </summary>
        BasicAction_Min          = 20055,    //基本アクションの最小範囲
        /// <summary>
        /// The only basic action set; GetEffectSet_WeaponAction hands it out for both DualBlade and
        /// JetBoots.
        /// </summary>
        MirageStep               = BasicAction_Min + 1,
        BasicAction_Max          = BasicAction_Min + 2,     //基本アクションの最大範囲

        /// <summary>
        /// Base 30057 gives PhotonBlade = 30058, GuardSuccess = 30059 and Tornado = 30060, closed
        /// by 30061. Their table entries carry category Action, not a category of their own.
        /// </summary>
        SpecialAction_Min        = 30057,    //特殊アクションの最小範囲
        PhotonBlade              = SpecialAction_Min + 1,
        GuardSuccess             = SpecialAction_Min + 2,
        Tornado                  = SpecialAction_Min + 3,
        /// <summary>
        /// Closing marker 30061; the next block starts at 40057, so the bases are set by hand and
        /// don't follow from this value.
        /// </summary>
        SpecialAction_Max        = SpecialAction_Min + 4,     //特殊アクションの最大範囲

        /// <summary>
        /// Base 40057 gives the six charge sets 40058 to 40063, closed by 40064.
        /// </summary>
        ChargeAction_Min         = 40057,    //チャージアクションの最小範囲
        /// <summary>
        /// The BulletBow and Knuckle charge sets are keyed separately but their entries list the
        /// same two IDs, Charge01_Loop and Charge01_End, and both are filed under category Weapon.
        /// </summary>
        BulletBow_ChargeEffect   = ChargeAction_Min + 1,
        Knuckle_ChargeEffect     = ChargeAction_Min + 2,
        /// <summary>
        /// The four technique charge sets (40060 to 40063) are filed under category Action and are
        /// reached only through GetEffectSet_TechnicChargeEffect.
        /// </summary>
        FireTechnique_ChargeEffect = ChargeAction_Min + 3,
        ThunderTechnique_ChargeEffect   = ChargeAction_Min + 4,
        LightTechnique_ChargeEffect   = ChargeAction_Min + 5,
        DarkTechnique_ChargeEffect    = ChargeAction_Min + 6,
        ChargeAction_Max         = ChargeAction_Min + 7,     //チャージエフェクトの最大範囲

        /// <summary>
        /// Base 50064 gives the six chip sets 50065 to 50070, closed by 50071; they are reached
        /// through GetEffectSet_Function.
        /// </summary>
        ChipEffect_Min           = 50064,    //チップエフェクトの最小範囲
        SpecialArcsChip          = ChipEffect_Min + 1,
        /// <summary>
        /// Many chip function IDs share this one set: eleven entries in ChipFunctionIDAssignDict
        /// map to TimeParamUpChip, and its table entry lists three level particles.
        /// </summary>
        TimeParamUpChip          = ChipEffect_Min + 2,
        AttackPowerUp            = ChipEffect_Min + 3,
        Avoid                    = ChipEffect_Min + 4,
        Judgment                 = ChipEffect_Min + 5,
        CounterAttack            = ChipEffect_Min + 6,
        ChipEffect_Max           = ChipEffect_Min + 7,     //チップエフェクトの最大範囲

        /// <summary>
        /// Base 60071 gives the seven vernier colour sets 60072 to 60078, closed by 60079;
        /// GetEffectSet_JetBootsVernier chooses among them by exact effect name.
        /// </summary>
        WeaponEffect_Min         = 60071,    //武器エフェクトの最小範囲
        JetBootsVernierBlue      = WeaponEffect_Min + 1,
        JetBootsVernierCyan      = WeaponEffect_Min + 2,
        JetBootsVernierOrange    = WeaponEffect_Min + 3,
        JetBootsVernierPink      = WeaponEffect_Min + 4,
        JetBootsVernierPurple    = WeaponEffect_Min + 5,
        JetBootsVernierRed       = WeaponEffect_Min + 6,
        JetBootsVernierYellow    = WeaponEffect_Min + 7,
        /// <summary>
        /// Closing marker 60079, one past JetBootsVernierYellow at offset 7.
        /// </summary>
        WeaponEffect_Max         = WeaponEffect_Min + 8,     //武器エフェクトの最大範囲

        /// <summary>
        /// Base 70079 with its closing marker at 70080 leaves no member in between, and neither
        /// value has a table entry, so this block has no usable set. No entry in the table uses
        /// EffectCategory.FavorableBuff.
        /// </summary>
        Favorable_BuffEffect_Min = 70079,                       //良性Buffエフェクトの最小範囲
        Favorable_BuffEffect_Max = Favorable_BuffEffect_Min + 1, //良性Buffエフェクトの最大範囲

        /// <summary>
        /// Unlike the earlier blocks, members here start at offset 0, so Adverse_Blindness_Lv1 and
        /// this marker share 71080. GetEffectID(Adverse_BuffEffect_Min) therefore finds the Lv1
        /// entry, and converting 71080 to text may print either name, because .NET does not fix
        /// which name ToString picks for shared values.
        /// </summary>
        Adverse_BuffEffect_Min   = 71080,                       //有性Buffエフェクトの最小範囲
        /// <summary>
        /// The three blindness levels (71080, 71081, 71082) are distinct keys, but each entry lists
        /// the same single Adverse_Blindness ID, so the level changes which key is used, not which
        /// particle is loaded.
        /// </summary>
        Adverse_Blindness_Lv1    = Adverse_BuffEffect_Min + 0,   //盲目効果(Lv.1)
        Adverse_Blindness_Lv2    = Adverse_BuffEffect_Min + 1,   //盲目効果(Lv.2)
        Adverse_Blindness_Lv3    = Adverse_BuffEffect_Min + 2,   //盲目効果(Lv.3)
        /// <summary>
        /// The wire lock entry lists seven IDs: three numbered effects, their three matching end
        /// effects, and a wire effect.
        /// </summary>
        Adverse_Wirelock         = Adverse_BuffEffect_Min + 3,   //ワイヤーロック
        AdverseCapture_Bomb      = Adverse_BuffEffect_Min + 4,   //捕獲爆弾
        /// <summary>
        /// Closing marker 71085 = 71080 + 5, one past AdverseCapture_Bomb at offset 4.
        /// </summary>
        Adverse_BuffEffect_Max   = Adverse_BuffEffect_Min + 5,   //有性Buffエフェクトの最大範囲
        
        /// <summary>
        /// Base 72085 is shared with Ghost_Appear at offset 0, and Ghost_Aura is 72086;
        /// GhostEffect_Max is 72087. Both ghost entries use category Ghost.
        /// </summary>
        GhostEffect_Min          = 72085,                       //ゴーストエフェクトの最小範囲
        Ghost_Appear             = GhostEffect_Min + 0,         //ゴースト 出現
        Ghost_Aura               = GhostEffect_Min + 1,         //ゴースト オーラ
        GhostEffect_Max          = GhostEffect_Min + 2,         //ゴーストエフェクトの最大範囲

        /// <summary>
        /// Base 73087 is shared with Friend_Appear at offset 0, so the FriendEffect_Min value that
        /// GetEffectSet_Friend returns resolves in EffectSetAssignDict to the Friend_Appear entry.
        /// </summary>
        FriendEffect_Min         = 73087,                       //フレンドエフェクトの最小範囲
        Friend_Appear            = FriendEffect_Min + 0,        //フレンド 出現
        /// <summary>
        /// Closing marker 73088 has no table entry.
        /// </summary>
        FriendEffect_Max         = FriendEffect_Min + 1,        //フレンドエフェクトの最大範囲
    };

    /// <summary>
    /// Category stored alongside each effect set's particle list. Min shares 0 with PhotonArts, so
    /// a loop from Min while below Max visits 0 to 7, eight categories in all.
    /// </summary>
    public enum EffectCategory
    {
        /// <summary>
        /// The category left by the private EffectSetInfo constructor; no table entry uses it.
        /// </summary>
        None = -1,
        
        Min       = 0,
        PhotonArts = 0,
        Technic    = 1,
        Action     = 2,
        Chip       = 3,
        Weapon     = 4,
        /// <summary>
        /// FavorableBuff (5) is declared, but no entry in EffectSetAssignDict names it.
        /// </summary>
        FavorableBuff    = 5,
        AdverseBuff      = 6,
        Ghost            = 7,
        /// <summary>
        /// Takes 8 implicitly, one past Ghost = 7. There is no separate friend category; the
        /// Friend_Appear entry is filed under Action.
        /// </summary>
        Max,
    };

    /// <summary>
    /// One table entry: the category written for an effect set plus the particle IDs belonging to
    /// it.
    /// </summary>
    public class EffectSetInfo
    {
        public EffectSet eEffectSet;
        /// <summary>
        /// Taken as written in each table entry rather than derived from the numeric block, so
        /// Knuckle_ChargeEffect (40059, in the charge block) carries Weapon and Friend_Appear
        /// carries Action.
        /// </summary>
        public EffectCategory eEeffectCategory;
        /// <summary>
        /// Filled by the public constructor with a copy of its argument. GetEffectID returns this
        /// same instance, not a copy, so any change made through a returned list shows up in every
        /// later lookup of that set.
        /// </summary>
        public List<ParticleEffectResource.EffectID> EffectAssginIDList;

        /// <summary>
        /// Private, so code outside EffectSetInfo can build entries only through the two-argument
        /// constructor, which always stores a non-null list.
        /// </summary>
        private EffectSetInfo() 
        {
            eEeffectCategory = EffectCategory.None;
            EffectAssginIDList = null;
        }

        /// <summary>
        /// Every table entry calls this constructor with a freshly written list literal. A null
        /// list makes the List&lt;T&gt; copy constructor throw ArgumentNullException.
        /// </summary>
        public EffectSetInfo( EffectCategory _eEeffectCategory ,List<ParticleEffectResource.EffectID> _EffectAssginIDList)
        {
            eEeffectCategory = _eEeffectCategory;
            // Copying means the entry holds its own list, separate from the one passed in; element
            // order is kept as written.
            EffectAssginIDList = new List<ParticleEffectResource.EffectID>(_EffectAssginIDList);
        }
    }

    /// <summary>
    /// Main table from effect set to category and particle IDs. Each set lying strictly between its
    /// block markers has exactly one entry, and lookups by the shared zero-offset markers succeed
    /// as well. Particle IDs may repeat across entries (Charge01_Loop appears under two sets). A
    /// duplicate key in this initializer throws from Dictionary.Add during type initialization,
    /// which makes the first use of the class fail with TypeInitializationException.
    /// </summary>
    private static Dictionary<EffectSet, EffectSetInfo> EffectSetAssignDict = new Dictionary<EffectSet, EffectSetInfo>
    {
        {EffectSet.Sword_PA05,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Sword_PA05_Locus01,
            ParticleEffectResource.EffectID.Sword_PA05_Locus02,
            ParticleEffectResource.EffectID.Sword_PA05_Locus03,
            ParticleEffectResource.EffectID.Sword_PA05_Blade
         })},
        {EffectSet.Sword_PA09,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Sword_PA09_Attack,
            ParticleEffectResource.EffectID.Sword_PA09_Charge_End,
            ParticleEffectResource.EffectID.Sword_PA09_Charge_Loop,
            ParticleEffectResource.EffectID.Sword_PA09_Dash,
            ParticleEffectResource.EffectID.Sword_PA09_Slash
        })},
        {EffectSet.WiredLance_PA09,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.WiredLance_PA09_Bullet,
            ParticleEffectResource.EffectID.WiredLance_PA09_Finish,
            ParticleEffectResource.EffectID.WiredLance_PA09_Glow,
            ParticleEffectResource.EffectID.WiredLance_PA09_GlowSmall
        })},
        {EffectSet.WiredLance_PA10,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.WiredLance_PA10_Bullet,
            ParticleEffectResource.EffectID.WiredLance_PA10_Charge,
            ParticleEffectResource.EffectID.WiredLance_PA10_Shock
        })},
        {EffectSet.Partizan_PA02,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Partizan_PA02_Slash,
            ParticleEffectResource.EffectID.Partizan_PA02_GroundShadow,
            ParticleEffectResource.EffectID.Partizan_PA02_Spark,
            ParticleEffectResource.EffectID.Partizan_PA02_PhotonGlow
        })},
        {EffectSet.Partizan_PA11,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Partizan_PA11_Charge,
            ParticleEffectResource.EffectID.Partizan_PA11_Finish,
            ParticleEffectResource.EffectID.Partizan_PA11_ThrustLoop
        })},
        {EffectSet.TwinDagger_PA08,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.TwinDagger_PA08_Slash1,
            ParticleEffectResource.EffectID.TwinDagger_PA08_Slash2,
            ParticleEffectResource.EffectID.TwinDagger_PA08_Slash3,
            ParticleEffectResource.EffectID.TwinDagger_PA08_Slash4,
            ParticleEffectResource.EffectID.TwinDagger_PA08_Slash5,
            ParticleEffectResource.EffectID.TwinDagger_PA08_Charge,
            ParticleEffectResource.EffectID.TwinDagger_PA08_Shock,
        })},
        {EffectSet.TwinDagger_PA10,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.TwinDagger_PA10_Charge,
            ParticleEffectResource.EffectID.TwinDagger_PA10_Finish,
            ParticleEffectResource.EffectID.TwinDagger_PA10_Line,
            ParticleEffectResource.EffectID.TwinDagger_PA10_Ring,
        })},
        {EffectSet.DoubleSaber_PA04,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Combo1,
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Combo2,
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Combo3,
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Combo4,
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Combo5,
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Combo6,
            ParticleEffectResource.EffectID.DoubleSaber_PA04_Stab
        })},
        {EffectSet.DoubleSaber_PA06,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.DoubleSaber_PA06_Hit,
            ParticleEffectResource.EffectID.DoubleSaber_PA06_SpinAir,
            ParticleEffectResource.EffectID.DoubleSaber_PA06_SpinGround,
        })},
        {EffectSet.Knuckle_PA05,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Knuckle_PA05_Charge,
            ParticleEffectResource.EffectID.Knuckle_PA05_Dash,
            ParticleEffectResource.EffectID.Knuckle_PA05_Shock,
            ParticleEffectResource.EffectID.Knuckle_PA05_Locus,
            ParticleEffectResource.EffectID.Knuckle_PA05_Spiral01,
            ParticleEffectResource.EffectID.Knuckle_PA05_Spiral02
        })},
        {EffectSet.Knuckle_PA10,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Knuckle_PA10_Bullet_Big,
            ParticleEffectResource.EffectID.Knuckle_PA10_Bullet_Plural,
            ParticleEffectResource.EffectID.Knuckle_PA10_Bullet_Small,
            ParticleEffectResource.EffectID.Knuckle_PA10_Charge01_End,
            ParticleEffectResource.EffectID.Knuckle_PA10_Charge01_Finish,
            ParticleEffectResource.EffectID.Knuckle_PA10_Charge01_Start,
            ParticleEffectResource.EffectID.Knuckle_PA10_Charge02,
            ParticleEffectResource.EffectID.Knuckle_PA10_Fist,
            ParticleEffectResource.EffectID.Knuckle_PA10_FistGlow,
            ParticleEffectResource.EffectID.Knuckle_PA10_Shock
        })},
        {EffectSet.GunSlash_PA07,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.GunSlash_PA07_Muzzle,
            ParticleEffectResource.EffectID.GunSlash_PA07_Slash,
        })},
        {EffectSet.GunSlash_PA09,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.GunSlash_PA09_Blur1,
            ParticleEffectResource.EffectID.GunSlash_PA09_Blur2,
            ParticleEffectResource.EffectID.GunSlash_PA09_Muzzle,
        })},
        {EffectSet.AssaultRifle_PA04,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.AssaultRifle_PA04_Hit,
            ParticleEffectResource.EffectID.AssaultRifle_PA04_Muzzle,
        })},
        {EffectSet.AssaultRifle_PA09C,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.AssaultRifle_PA09C_Boost,
            ParticleEffectResource.EffectID.AssaultRifle_PA09C_Loop,
            ParticleEffectResource.EffectID.AssaultRifle_PA09C_Muzzle,
            ParticleEffectResource.EffectID.AssaultRifle_PA09C_Start,
        })},
        {EffectSet.Launcher_PA04,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Launcher_PA04_Bomb,
            ParticleEffectResource.EffectID.Launcher_PA04_Bullet,
            ParticleEffectResource.EffectID.Launcher_PA04_Hit,
            ParticleEffectResource.EffectID.Launcher_PA04_Muzzle,
            ParticleEffectResource.EffectID.Launcher_PA04_BulletFlare,
            ParticleEffectResource.EffectID.Launcher_PA04_Spark,
        })},
        {EffectSet.Launcher_PA11,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Launcher_PA11_Grow,
            ParticleEffectResource.EffectID.Launcher_PA11_LaserBeamEnd,
            ParticleEffectResource.EffectID.Launcher_PA11_LaserBeam,
            ParticleEffectResource.EffectID.Launcher_PA11_LaserCharge,
            ParticleEffectResource.EffectID.Launcher_PA11_Start,
        })},
        {EffectSet.TwinMachineGun_PA07,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.TwinMachineGun_PA07_LightFirst,
            ParticleEffectResource.EffectID.TwinMachineGun_PA07_LightLatter,
            ParticleEffectResource.EffectID.TwinMachineGun_PA07_MuzzleFirst,
            ParticleEffectResource.EffectID.TwinMachineGun_PA07_MuzzleLatter,
        })},
        {EffectSet.TwinMachineGun_PA11,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.TwinMachineGun_PA11_Dash,
            ParticleEffectResource.EffectID.TwinMachineGun_PA11_Muzzle,
            ParticleEffectResource.EffectID.TwinMachineGun_PA11_Trail
        })},
        {EffectSet.Katana_PA04,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Katana_PA04_ChargeEnd,
            ParticleEffectResource.EffectID.Katana_PA04_ChargeStart,
            ParticleEffectResource.EffectID.Katana_PA04_Spark,
            ParticleEffectResource.EffectID.Katana_PA04_Slash01,
            ParticleEffectResource.EffectID.Katana_PA04_Slash02
        })},
        {EffectSet.Katana_PA11,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.Katana_PA11_Chage,
            ParticleEffectResource.EffectID.Katana_PA11_ChageStart,
            ParticleEffectResource.EffectID.Katana_PA11_EndSpark,
            ParticleEffectResource.EffectID.Katana_PA11_FinishSlash,
            ParticleEffectResource.EffectID.Katana_PA11_GlowSmall,
            ParticleEffectResource.EffectID.Katana_PA11_ShockWave,
            ParticleEffectResource.EffectID.Katana_PA11_Slash
        })},
        {EffectSet.BulletBow_PA07,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.BulletBow_PA07_Bullet,
            ParticleEffectResource.EffectID.BulletBow_PA07_Charge,
            ParticleEffectResource.EffectID.BulletBow_PA07_Glow,
            ParticleEffectResource.EffectID.BulletBow_PA07_Hit,
            ParticleEffectResource.EffectID.BulletBow_PA07_Start,
        })},
        {EffectSet.BulletBow_PA10,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.BulletBow_PA10_Bullet,
        })},
        {EffectSet.JetBoots_PA01,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.JetBoots_PA01_ShiftaBody,
            ParticleEffectResource.EffectID.JetBoots_PA01_ShiftaGround,
            ParticleEffectResource.EffectID.JetBoots_PA01_Shock,
            ParticleEffectResource.EffectID.JetBoots_PA01_Slash
        })},
        {EffectSet.JetBoots_PA02,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.JetBoots_PA02_Start1,
            ParticleEffectResource.EffectID.JetBoots_PA02_Start2,
            ParticleEffectResource.EffectID.JetBoots_PA02_Spark,
            ParticleEffectResource.EffectID.JetBoots_PA02_Move,
            ParticleEffectResource.EffectID.JetBoots_PA02_Shockwave,
            ParticleEffectResource.EffectID.JetBoots_PA02_SuccessKick,
            ParticleEffectResource.EffectID.JetBoots_PA02_SuccessRollingSobat,
            ParticleEffectResource.EffectID.JetBoots_PA02_Ground,
            })},
        {EffectSet.JetBoots_PA04,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.JetBoots_PA04_Charge,
            ParticleEffectResource.EffectID.JetBoots_PA04_ChargeBurst,
            ParticleEffectResource.EffectID.JetBoots_PA04_Ring,
            ParticleEffectResource.EffectID.JetBoots_PA04_KickAura,
            ParticleEffectResource.EffectID.JetBoots_PA04_KickShock,
        })},
        {EffectSet.DualBlade_PA04,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.DualBlade_PA04_Bullet,
            ParticleEffectResource.EffectID.DualBlade_PA04_Hit,
            ParticleEffectResource.EffectID.DualBlade_PA04_Start,
            ParticleEffectResource.EffectID.DualBlade_PA04_Slash
        })},
        {EffectSet.DualBlade_PA05,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.DualBlade_PA05_Start,
            ParticleEffectResource.EffectID.DualBlade_PA05_End,
            ParticleEffectResource.EffectID.DualBlade_PA05_PhotonBlade,
        })},
        {EffectSet.DualBlade_PA07,  new EffectSetInfo( EffectCategory.PhotonArts ,new List<ParticleEffectResource.EffectID>
        {
            ParticleEffectResource.EffectID.DualBlade_PA07_Blade,
            ParticleEffectResource.EffectID.DualBlade_PA07_Hit,
            ParticleEffectResource.EffectID.DualBlade_PA07_PhotonBlade
        })},
	    //Fire technic.


	    {EffectSet.Technic_Fire_Foie  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Foie_start,
            ParticleEffectResource.EffectID.Foie_bullet,
            ParticleEffectResource.EffectID.Foie_hit,
            ParticleEffectResource.EffectID.Foie_Hamon
	    })},
        {EffectSet.Technic_Fire_GiFoie  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.GiFoie
	    })},
        {EffectSet.Technic_Fire_Shifta  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Shifta_Body,
            ParticleEffectResource.EffectID.Shifta_Ground
	    })},
        {EffectSet.Technic_Fire_NaFoie  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.NaFoie_bullet,
            ParticleEffectResource.EffectID.NaFoie_hit,
            ParticleEffectResource.EffectID.NaFoie_start
	    })},
	    //Ice technic.
        {EffectSet.Technic_Ice_Barta  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Barta_Bullet,
            ParticleEffectResource.EffectID.Barta_Hit,
            ParticleEffectResource.EffectID.Barta_Start,
            ParticleEffectResource.EffectID.Barta_Hamon
	    })},
        {EffectSet.Technic_Ice_GiBarta  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.GiBarta_Bullet,
            ParticleEffectResource.EffectID.GiBarta_Hamon,
            ParticleEffectResource.EffectID.GiBarta_Hit,
            ParticleEffectResource.EffectID.GiBarta_Hit2,
            ParticleEffectResource.EffectID.GiBarta_Hit3,
            ParticleEffectResource.EffectID.GiBarta_Start
	    })},
        {EffectSet.Technic_Ice_Deband  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Deband_Body,
            ParticleEffectResource.EffectID.Deband_Ground
	    })},
        {EffectSet.Technic_Ice_NaBarta  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.NaBarta_Bullet
	    })},
	    //Thunder technic.
        {EffectSet.Technic_Thunder_Zonde  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Zonde_Bullet,
            ParticleEffectResource.EffectID.Zonde_Hit,
            ParticleEffectResource.EffectID.Zonde_HitFloorLight,
            ParticleEffectResource.EffectID.Zonde_Start,
	    })},
        {EffectSet.Technic_Thunder_GiZonde  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.GiZonde_Bullet,
            ParticleEffectResource.EffectID.GiZonde_Glow,
            ParticleEffectResource.EffectID.GiZonde_Hit,
            ParticleEffectResource.EffectID.GiZonde_Start,
	    })},
        {EffectSet.Technic_Thunder_RaZonde  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.RaZonde_Start
	    })},
        {EffectSet.Technic_Thunder_NaZonde  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.NaZonde_Around,
            ParticleEffectResource.EffectID.NaZonde_Muzzle,
            ParticleEffectResource.EffectID.NaZonde_Start,
	    })},
	    //Wind technic.
        {EffectSet.Technic_Wind_Zan  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Zan_bullet,
            ParticleEffectResource.EffectID.Zan_Start,
            ParticleEffectResource.EffectID.Zan_Hamon,
	    })},
        {EffectSet.Technic_Wind_GiZan  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Gizan_Bullet,
            ParticleEffectResource.EffectID.Gizan_Start,
	    })},
        {EffectSet.Technic_Wind_SaZan  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Sazan_Bullet,
	    })},
	    //Light technic.
        {EffectSet.Technic_Light_Grantz  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Grantz_Bullet,
            ParticleEffectResource.EffectID.Grantz_Hit,
            ParticleEffectResource.EffectID.Grantz_Start,
	    })},
        {EffectSet.Technic_Light_GiGrantz  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.GiGrantz,
	    })},
        {EffectSet.Technic_Light_Resta  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Resta_Body,
            ParticleEffectResource.EffectID.Resta_Ground,
	    })},
        {EffectSet.Technic_Light_Anti  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Anti_Body,
            ParticleEffectResource.EffectID.Anti_Ground,
	    })},
        {EffectSet.Technic_Light_IlGrantz  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.IlGrantz_Bullet,
            ParticleEffectResource.EffectID.IlGrantz_Hit,
            ParticleEffectResource.EffectID.IlGrantz_Muzzle,
            ParticleEffectResource.EffectID.IlGrantz_Trail,
	    })},
	    //Dark technic.
        {EffectSet.Technic_Dark_Megid  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Megid_start,
            ParticleEffectResource.EffectID.Megid_bullet,
            ParticleEffectResource.EffectID.Megid_hit,
            ParticleEffectResource.EffectID.Megid_hit_floor_light,
            ParticleEffectResource.EffectID.Megid_Hamon
	    })},
        {EffectSet.Technic_Dark_GiMegid  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.GiMegid_Bullet,
            ParticleEffectResource.EffectID.GiMegid_Flash,
	    })},
        {EffectSet.Technic_Dark_IlMegid  , new EffectSetInfo( EffectCategory.Technic ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.IlMegid_Bullet,
            ParticleEffectResource.EffectID.IlMegid_Hit,
            ParticleEffectResource.EffectID.IlMegid_Muzzle
	    })},
	    //Action.
	    {EffectSet.MirageStep  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.MirageStep
	    })},
        {EffectSet.PhotonBlade  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.PhotonBlade_Blade,
            ParticleEffectResource.EffectID.PhotonBlade_Hit,
            ParticleEffectResource.EffectID.PhotonBlade_Muzzle,
	    })},
        {EffectSet.GuardSuccess  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Guard_Success,
	    })},
        {EffectSet.Tornado  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Tornado,
	    })},


        {EffectSet.BulletBow_ChargeEffect  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Charge01_Loop,
            ParticleEffectResource.EffectID.Charge01_End,
	    })},
        {EffectSet.Knuckle_ChargeEffect  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Charge01_Loop,
            ParticleEffectResource.EffectID.Charge01_End,
	    })},
        {EffectSet.FireTechnique_ChargeEffect  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.FireTechCharge_Start,
            ParticleEffectResource.EffectID.FireTechCharge_Finish,
            ParticleEffectResource.EffectID.FireTechCharge_End,
	    })},
        {EffectSet.ThunderTechnique_ChargeEffect  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.ThunderTechCharge_Start,
            ParticleEffectResource.EffectID.ThunderTechCharge_Finish,
            ParticleEffectResource.EffectID.ThunderTechCharge_End,
	    })},
        {EffectSet.LightTechnique_ChargeEffect  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.LightTechCharge_Start,
            ParticleEffectResource.EffectID.LightTechCharge_Finish,
            ParticleEffectResource.EffectID.LightTechCharge_End,
	    })},
        {EffectSet.DarkTechnique_ChargeEffect  , new EffectSetInfo( EffectCategory.Action ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.DarkTechCharge_Start,
            ParticleEffectResource.EffectID.DarkTechCharge_Finish,
            ParticleEffectResource.EffectID.DarkTechCharge_End,
	    })},

	    //Chip.
        {EffectSet.SpecialArcsChip  , new EffectSetInfo( EffectCategory.Chip ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.SpecialArcsSign,
	    })},
        {EffectSet.TimeParamUpChip  , new EffectSetInfo( EffectCategory.Chip ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.TimeParamUpLv1,
            ParticleEffectResource.EffectID.TimeParamUpLv2,
            ParticleEffectResource.EffectID.TimeParamUpLv3,
	    })},
        {EffectSet.AttackPowerUp  , new EffectSetInfo( EffectCategory.Chip ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.AttackPowerUp,
	    })},
        {EffectSet.Avoid  , new EffectSetInfo( EffectCategory.Chip ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Avoid,
	    })},
        {EffectSet.Judgment  , new EffectSetInfo( EffectCategory.Chip ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Judgment,
	    })},
        {EffectSet.CounterAttack  , new EffectSetInfo( EffectCategory.Chip ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.CounterAttack,
	    })},

        //Weapon.
        {EffectSet.JetBootsVernierBlue  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectBlue,
	    })},
        {EffectSet.JetBootsVernierCyan  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectCyan,
	    })},
        {EffectSet.JetBootsVernierOrange  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectOrange,
	    })},
        {EffectSet.JetBootsVernierPink  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectPink,
	    })},
        {EffectSet.JetBootsVernierPurple  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectPurple,
	    })},
        {EffectSet.JetBootsVernierRed  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectRed,
	    })},
        {EffectSet.JetBootsVernierYellow  , new EffectSetInfo( EffectCategory.Weapon ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.JetBootsVernierEffectYellow,
	    })},

	    //Adverse buff.
        {EffectSet.Adverse_Blindness_Lv1  , new EffectSetInfo( EffectCategory.AdverseBuff ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Adverse_Blindness,
	    })},
        {EffectSet.Adverse_Blindness_Lv2  , new EffectSetInfo( EffectCategory.AdverseBuff ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Adverse_Blindness,
	    })},
        {EffectSet.Adverse_Blindness_Lv3  , new EffectSetInfo( EffectCategory.AdverseBuff ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Adverse_Blindness,
	    })},
        {EffectSet.Adverse_Wirelock     , new EffectSetInfo( EffectCategory.AdverseBuff ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Adverse_Wirelock01,
            ParticleEffectResource.EffectID.Adverse_Wirelock02,
            ParticleEffectResource.EffectID.Adverse_Wirelock03,
            ParticleEffectResource.EffectID.Adverse_Wirelock01_End,
            ParticleEffectResource.EffectID.Adverse_Wirelock02_End,
            ParticleEffectResource.EffectID.Adverse_Wirelock03_End,
            ParticleEffectResource.EffectID.Adverse_Wirelock_Wire,
	    })},
        {EffectSet.AdverseCapture_Bomb     , new EffectSetInfo( EffectCategory.AdverseBuff ,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Adverse_Capture_Bomb,
            ParticleEffectResource.EffectID.Adverse_Capture_Explosion,
            ParticleEffectResource.EffectID.Adverse_Capture_Fall
	    })}
        //Ghost.
        ,{EffectSet.Ghost_Appear     , new EffectSetInfo( EffectCategory.Ghost,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Ghost_Appear
	    })}
        ,{EffectSet.Ghost_Aura     , new EffectSetInfo( EffectCategory.Ghost,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.Ghost_Aura
	    })}
        //Friend.
        ,{EffectSet.Friend_Appear     , new EffectSetInfo( EffectCategory.Action,new List<ParticleEffectResource.EffectID>
	    {
		    ParticleEffectResource.EffectID.FriendAppear
	    })}

    };

    //-------------------------Assign spattack to effectset-------------------------
    private static Dictionary<Definition.SpAttackID, EffectSet> PASpAttackIDAssignDict = new Dictionary<Definition.SpAttackID, EffectSet>
    {
        {Definition.SpAttackID.PA_Sword3                      , EffectSet.Sword_PA05 },
        {Definition.SpAttackID.PA_Sword3Ex                    , EffectSet.Sword_PA05 },
        {Definition.SpAttackID.PA_Sword4                      , EffectSet.Sword_PA09 },
        {Definition.SpAttackID.PA_Sword4Ex                    , EffectSet.Sword_PA09 },
        {Definition.SpAttackID.PA_WiredLance2                 , EffectSet.WiredLance_PA09 },
        {Definition.SpAttackID.PA_WiredLance2Ex               , EffectSet.WiredLance_PA09 },
        {Definition.SpAttackID.PA_WiredLance3                 , EffectSet.WiredLance_PA10 },
        {Definition.SpAttackID.PA_WiredLance3Ex               , EffectSet.WiredLance_PA10 },
        {Definition.SpAttackID.PA_Partizan2                   , EffectSet.Partizan_PA02 },
        {Definition.SpAttackID.PA_Partizan2Ex                 , EffectSet.Partizan_PA02 },
        {Definition.SpAttackID.PA_Partizan3                   , EffectSet.Partizan_PA11 },
        {Definition.SpAttackID.PA_Partizan3Ex                 , EffectSet.Partizan_PA11 },
        {Definition.SpAttackID.PA_TwinDagger2                 , EffectSet.TwinDagger_PA08 },
        {Definition.SpAttackID.PA_TwinDagger2Ex               , EffectSet.TwinDagger_PA08 },
        {Definition.SpAttackID.PA_TwinDagger3                 , EffectSet.TwinDagger_PA10 },
        {Definition.SpAttackID.PA_TwinDagger3Ex               , EffectSet.TwinDagger_PA10 },
        {Definition.SpAttackID.PA_DoubleSaver2                , EffectSet.DoubleSaber_PA04 },
        {Definition.SpAttackID.PA_DoubleSaver2Ex              , EffectSet.DoubleSaber_PA04 },
        {Definition.SpAttackID.PA_DoubleSaver3                , EffectSet.DoubleSaber_PA06 },
        {Definition.SpAttackID.PA_DoubleSaver3Ex              , EffectSet.DoubleSaber_PA06 },
        {Definition.SpAttackID.PA_Knuckle2                    , EffectSet.Knuckle_PA05 },
        {Definition.SpAttackID.PA_Knuckle2Ex                  , EffectSet.Knuckle_PA05 },
        {Definition.SpAttackID.PA_Knuckle3                    , EffectSet.Knuckle_PA10 },
        {Definition.SpAttackID.PA_Knuckle3Ex                  , EffectSet.Knuckle_PA10 },
        {Definition.SpAttackID.PA_Luncher2                    , EffectSet.Launcher_PA11 },
        {Definition.SpAttackID.PA_Luncher2Ex                  , EffectSet.Launcher_PA11 },
        {Definition.SpAttackID.PA_Luncher3                    , EffectSet.Launcher_PA04 },
        {Definition.SpAttackID.PA_Luncher3Ex                  , EffectSet.Launcher_PA04 },
        {Definition.SpAttackID.PA_TwinSubMachingun2           , EffectSet.TwinMachineGun_PA07 },
        {Definition.SpAttackID.PA_TwinSubMachingun2Ex         , EffectSet.TwinMachineGun_PA07 },
        {Definition.SpAttackID.PA_TwinSubMachingun3           , EffectSet.TwinMachineGun_PA11 },
        {Definition.SpAttackID.PA_TwinSubMachingun3Ex         , EffectSet.TwinMachineGun_PA11 },
        {Definition.SpAttackID.PA_GunSlash2                   , EffectSet.GunSlash_PA09 },
        {Definition.SpAttackID.PA_GunSlash2Ex                 , EffectSet.GunSlash_PA09 },
        {Definition.SpAttackID.PA_GunSlash3                   , EffectSet.GunSlash_PA07 },
        {Definition.SpAttackID.PA_GunSlash3Ex                 , EffectSet.GunSlash_PA07 },
        {Definition.SpAttackID.PA_Katana2                     , EffectSet.Katana_PA04 },
        {Definition.SpAttackID.PA_Katana2Ex                   , EffectSet.Katana_PA04 },
        {Definition.SpAttackID.PA_Katana3                     , EffectSet.Katana_PA11 },
        {Definition.SpAttackID.PA_Katana3Ex                   , EffectSet.Katana_PA11 },
        {Definition.SpAttackID.PA_BulletBow2                  , EffectSet.BulletBow_PA07 },
        {Definition.SpAttackID.PA_BulletBow2Ex                , EffectSet.BulletBow_PA07 },
        {Definition.SpAttackID.PA_BulletBow3                  , EffectSet.BulletBow_PA10 },
        {Definition.SpAttackID.PA_BulletBow3Ex                , EffectSet.BulletBow_PA10 },
        {Definition.SpAttackID.PA_JetBoots1                   , EffectSet.JetBoots_PA02 },
        {Definition.SpAttackID.PA_JetBoots1Ex                 , EffectSet.JetBoots_PA02 },
        {Definition.SpAttackID.PA_JetBoots2                   , EffectSet.JetBoots_PA04 },
        {Definition.SpAttackID.PA_JetBoots2Ex                 , EffectSet.JetBoots_PA04 },
        {Definition.SpAttackID.PA_JetBoots3                   , EffectSet.JetBoots_PA01 },
        {Definition.SpAttackID.PA_JetBoots3Ex                 , EffectSet.JetBoots_PA01 },
        {Definition.SpAttackID.PA_DualBlade1                  , EffectSet.DualBlade_PA04 },
        {Definition.SpAttackID.PA_DualBlade1Ex                , EffectSet.DualBlade_PA04 },
        {Definition.SpAttackID.PA_DualBlade2                  , EffectSet.DualBlade_PA07 },
        {Definition.SpAttackID.PA_DualBlade2Ex                , EffectSet.DualBlade_PA07 },
        {Definition.SpAttackID.PA_DualBlade3                  , EffectSet.DualBlade_PA05 },
        {Definition.SpAttackID.PA_DualBlade3Ex                , EffectSet.DualBlade_PA05 },
        {Definition.SpAttackID.PA_AssaultRifle3               , EffectSet.AssaultRifle_PA04 },
        {Definition.SpAttackID.PA_AssaultRifle3Ex             , EffectSet.AssaultRifle_PA04 },
        {Definition.SpAttackID.PA_AssaultRifle4               , EffectSet.AssaultRifle_PA09C },
        {Definition.SpAttackID.PA_AssaultRifle4Ex             , EffectSet.AssaultRifle_PA09C }
    };
    //-------------------------Assign function id to effectset-------------------------
    private static Dictionary<Definition.FunctionID, EffectSet> ChipFunctionIDAssignDict = new Dictionary<Definition.FunctionID, EffectSet>
    {
        //Time param up chip.
        {Definition.FunctionID.TimeParamUp                  , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.ParamUp_PowerUp              , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.TimeAtkPowerUp_ReduceCP      , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.TwoStageAtkPowerUp           , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.PowerUp_AddDamage            , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.AtkPowerUp_PowerUp           , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.PowerUp_MotionUp             , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.PowerUp_ChipUsePowerUp       , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.TimeAtkPowerUp_DamageCut     , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.TimeAtkPowerUp_AddDamage     , EffectSet.TimeParamUpChip },
        {Definition.FunctionID.ChipUsePowerUp_MaximumParamUp, EffectSet.TimeParamUpChip },
        //Special arcs chip.
        {Definition.FunctionID.AttrDamageBom_ParamUp        , EffectSet.SpecialArcsChip },
        {Definition.FunctionID.AttrDamageBom_ReductHP       , EffectSet.SpecialArcsChip },
        {Definition.FunctionID.AttrDamageBom_DamageParamUp  , EffectSet.SpecialArcsChip },

        //Attack power up.
        { Definition.FunctionID.AtkPowerUp_BelowParameterAtkPowerUp , EffectSet.AttackPowerUp  },
        { Definition.FunctionID.AtkPowerUp_AboveParameter           , EffectSet.AttackPowerUp  },
        //Avoid.
        {Definition.FunctionID.AtkPowerUp_Avoid             , EffectSet.Avoid },
        {Definition.FunctionID.PATEStrengthen_Avoid         , EffectSet.Avoid },
        {Definition.FunctionID.AttributeDamage_Shield_Avoid , EffectSet.Avoid },
        //Judgment.
        {Definition.FunctionID.ConstantTimeDamage           , EffectSet.Judgment },
        //CounterAttack.
        {Definition.FunctionID.AtkPowerUp_CounterAttack , EffectSet.CounterAttack },
        {Definition.FunctionID.AddDamage_CounterAttack  , EffectSet.CounterAttack },

    };
    //-------------------------Assign sp attack to effectset-------------------------
    private static Dictionary<Definition.SpAttackID, EffectSet> TecSpAttackIDAssignDict = new Dictionary<Definition.SpAttackID, EffectSet>
    {
        //Fire technique.
        {Definition.SpAttackID.PA_Sword1                    , EffectSet.Technic_Fire_Foie },
        {Definition.SpAttackID.PA_Sword1Ex                  , EffectSet.Technic_Fire_Foie },
        {Definition.SpAttackID.PA_Sword2                    , EffectSet.Technic_Fire_GiFoie },
        {Definition.SpAttackID.PA_Sword2Ex                  , EffectSet.Technic_Fire_GiFoie },
        {Definition.SpAttackID.TEC_Shifta                   , EffectSet.Technic_Fire_Shifta },
        {Definition.SpAttackID.TEC_ShiftaEx                 , EffectSet.Technic_Fire_Shifta },
        {Definition.SpAttackID.TEC_Nafoie                   , EffectSet.Technic_Fire_NaFoie },
        {Definition.SpAttackID.TEC_NafoieEx                 , EffectSet.Technic_Fire_NaFoie },
        //Ice technique.
        {Definition.SpAttackID.PA_WiredLance                , EffectSet.Technic_Ice_Barta },
        {Definition.SpAttackID.PA_WiredLanceEx              , EffectSet.Technic_Ice_Barta },
        {Definition.SpAttackID.PA_WiredLance2               , EffectSet.Technic_Ice_GiBarta },
        {Definition.SpAttackID.PA_WiredLance2Ex             , EffectSet.Technic_Ice_GiBarta },
        {Definition.SpAttackID.TEC_Deband                   , EffectSet.Technic_Ice_Deband },
        {Definition.SpAttackID.TEC_DebandEx                 , EffectSet.Technic_Ice_Deband },
        {Definition.SpAttackID.TEC_Nabarta                  , EffectSet.Technic_Ice_NaBarta },
        {Definition.SpAttackID.TEC_NabartaEx                , EffectSet.Technic_Ice_NaBarta },
        //Thunder technique.
        {Definition.SpAttackID.PA_Partizan                  , EffectSet.Technic_Thunder_Zonde },
        {Definition.SpAttackID.PA_PartizanEx                , EffectSet.Technic_Thunder_Zonde },
        {Definition.SpAttackID.PA_Partizan2                 , EffectSet.Technic_Thunder_GiZonde },
        {Definition.SpAttackID.PA_Partizan2Ex               , EffectSet.Technic_Thunder_GiZonde },
        {Definition.SpAttackID.PA_Partizan3                 , EffectSet.Technic_Thunder_RaZonde },
        {Definition.SpAttackID.PA_Partizan3Ex               , EffectSet.Technic_Thunder_RaZonde },
        {Definition.SpAttackID.TEC_Nazonde                  , EffectSet.Technic_Thunder_NaZonde },
        {Definition.SpAttackID.TEC_NazondeEx                , EffectSet.Technic_Thunder_NaZonde },
        //Wind technique.
        {Definition.SpAttackID.PA_TwinDagger                , EffectSet.Technic_Wind_Zan },
        {Definition.SpAttackID.PA_TwinDaggerEx              , EffectSet.Technic_Wind_Zan },
        {Definition.SpAttackID.PA_TwinDagger2               , EffectSet.Technic_Wind_GiZan },
        {Definition.SpAttackID.PA_TwinDagger2Ex             , EffectSet.Technic_Wind_GiZan },
        {Definition.SpAttackID.TEC_Sazan                    , EffectSet.Technic_Wind_SaZan },
        {Definition.SpAttackID.TEC_SazanEx                  , EffectSet.Technic_Wind_SaZan },
        //Light technique.
        {Definition.SpAttackID.PA_DoubleSaver               , EffectSet.Technic_Light_Grantz },
        {Definition.SpAttackID.PA_DoubleSaverEx             , EffectSet.Technic_Light_Grantz },
        {Definition.SpAttackID.PA_DoubleSaver2              , EffectSet.Technic_Light_GiGrantz },
        {Definition.SpAttackID.PA_DoubleSaver2Ex            , EffectSet.Technic_Light_GiGrantz },
        {Definition.SpAttackID.TEC_Resta                    , EffectSet.Technic_Light_Resta },
        {Definition.SpAttackID.TEC_RestaEx                  , EffectSet.Technic_Light_Resta },
        {Definition.SpAttackID.TEC_Anti                     , EffectSet.Technic_Light_Anti },
        {Definition.SpAttackID.TEC_AntiEx                   , EffectSet.Technic_Light_Anti },
        {Definition.SpAttackID.TEC_Ilgrantz                 , EffectSet.Technic_Light_IlGrantz },
        {Definition.SpAttackID.TEC_IlgrantzEx               , EffectSet.Technic_Light_IlGrantz },
        //Dark technique.
        {Definition.SpAttackID.PA_Knuckle                   , EffectSet.Technic_Dark_Megid },
        {Definition.SpAttackID.PA_KnuckleEx                 , EffectSet.Technic_Dark_Megid },
        {Definition.SpAttackID.PA_Knuckle2                  , EffectSet.Technic_Dark_GiMegid },
        {Definition.SpAttackID.PA_Knuckle2Ex                , EffectSet.Technic_Dark_GiMegid },
        {Definition.SpAttackID.TEC_Ilmegido                 , EffectSet.Technic_Dark_IlMegid },
        {Definition.SpAttackID.TEC_IlmegidoEx               , EffectSet.Technic_Dark_IlMegid }
    };
    //-------------------------Assign charge technique to effectset-------------------------
    private static Dictionary<Definition.SpAttackID, EffectSet> TecSpAttackIDChargeEffectAssignDict = new Dictionary<Definition.SpAttackID, EffectSet>
    {
        //Fire charge effect.
        {Definition.SpAttackID.TEC_Nafoie                   , EffectSet.FireTechnique_ChargeEffect },
        {Definition.SpAttackID.TEC_NafoieEx                 , EffectSet.FireTechnique_ChargeEffect },
        //Thunder charge effect.
        {Definition.SpAttackID.TEC_Nazonde                  , EffectSet.ThunderTechnique_ChargeEffect },
        {Definition.SpAttackID.TEC_NazondeEx                , EffectSet.ThunderTechnique_ChargeEffect },
        //Light charge effect.
        {Definition.SpAttackID.PA_DoubleSaver2              , EffectSet.LightTechnique_ChargeEffect },
        {Definition.SpAttackID.PA_DoubleSaver2Ex            , EffectSet.LightTechnique_ChargeEffect },
        {Definition.SpAttackID.TEC_Ilgrantz                 , EffectSet.LightTechnique_ChargeEffect },
        {Definition.SpAttackID.TEC_IlgrantzEx               , EffectSet.LightTechnique_ChargeEffect },
        //Dark charge effect.
        {Definition.SpAttackID.PA_Knuckle2                  , EffectSet.DarkTechnique_ChargeEffect },
        {Definition.SpAttackID.PA_Knuckle2Ex                , EffectSet.DarkTechnique_ChargeEffect },
        {Definition.SpAttackID.TEC_Ilmegido                 , EffectSet.DarkTechnique_ChargeEffect },
        {Definition.SpAttackID.TEC_IlmegidoEx               , EffectSet.DarkTechnique_ChargeEffect },
    };



    /// <summary>
    /// EffectSet毎にポーリングするエフェクトリストを取得
    /// </summary>
    /// <param name="_EffectSet"></param>
    /// <returns></returns>
    public static List<ParticleEffectResource.EffectID> GetEffectID(EffectSet _EffectSet)
    {
        // Starts as null so that a miss falls through to return null after the error report.
        List<ParticleEffectResource.EffectID> effectIDList = null;
        // Checking first keeps the indexer from throwing KeyNotFoundException for None, for the
        // markers without an entry (such as Technic_Min or Favorable_BuffEffect_Max), or for any
        // other unmapped value.
        if (EffectSetAssignDict.ContainsKey(_EffectSet))
        {
            EffectSetInfo effectSetInfo = EffectSetAssignDict[_EffectSet];
            // Hands out the table's own list rather than a copy; callers must treat it as
            // read-only or they will change the entry for every later caller.
            effectIDList = effectSetInfo.EffectAssginIDList;
        }
        else
        {
            // Passes false so the check counts as failed, with code CODE_0209 and the set's name
            // in the message; once this call returns, the method goes on to return null. For
            // values shared by two names the printed name may be either one.
            SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0209, "Illegal EffectSet:" + _EffectSet.ToString(), true);
        }

        // Gives the list or null. Example: Technic_Fire_Foie (10032) gives its four IDs in written
        // order, while None (-1) gives an error report and then null.
        return effectIDList;
    }


    /// <summary>
    /// 指定したSpAttackIDに紐づいたEffectSetを取得。
    /// 物理技編
    /// </summary>
    /// <param name="_SpAttackID"></param>
    /// <returns></returns>
    public static EffectSet GetEffectSet_PhotonArts(Definition.SpAttackID _SpAttackID)
    {
        // PASpAttackIDAssignDict maps each photon art attack ID and its Ex variant to the same
        // set. The number in the attack ID doesn't follow the set name: PA_Luncher2 gives
        // Launcher_PA11, while PA_Luncher3 gives Launcher_PA04. The local shares its type's name,
        // but C# still resolves EffectSet.None to the enum member.
        EffectSet EffectSet = EffectSet.None;
        // On a miss, TryGetValue sets the out value to default(EffectSet), which is 0
        // (PhontArts_Min). The explicit return of None is what keeps an unmapped ID from looking
        // like that marker.
        if (!PASpAttackIDAssignDict.TryGetValue(_SpAttackID, out EffectSet))
        {
            //ArtsIDが存在しなかった場合は何もしない
            return EffectSet.None;
        }

        // A hit returns the mapped set. PA_Sword4Ex, for example, gives Sword_PA09 (2).
        return EffectSet;
    }

    /// <summary>
    /// 指定したSpAttackIDに紐づいたEffectSetを取得。
    /// テクニック編
    /// </summary>
    /// <param name="_SpAttackID"></param>
    /// <returns></returns>
    public static EffectSet GetEffectSet_Technic(Definition.SpAttackID _SpAttackID)
    {
        // TecSpAttackIDAssignDict holds both PA_ and TEC_ attack IDs; PA_Sword1 gives
        // Technic_Fire_Foie. The same attack ID can map differently per table: PA_WiredLance2
        // gives Technic_Ice_GiBarta here but WiredLance_PA09 in the photon art table, so the
        // caller's choice of getter decides the result.
        EffectSet EffectSet = EffectSet.None;
        // The same miss rule applies: the out value would be 0, so None is returned explicitly.
        if (!TecSpAttackIDAssignDict.TryGetValue(_SpAttackID, out EffectSet))
        {
            //ArtsIDが存在しなかった場合は何もしない
            return EffectSet.None;
        }

        // Example: TEC_RestaEx gives Technic_Light_Resta (10049).
        return EffectSet;
    }

    /// <summary>
    /// 指定したSpAttackIDに紐づいたEffectSetを取得。
    /// テクニック:チャージエフェクト編
    /// </summary>
    /// <param name="_SpAttackID"></param>
    /// <returns></returns>
    public static EffectSet GetEffectSet_TechnicChargeEffect(Definition.SpAttackID _SpAttackID)
    {
        // TecSpAttackIDChargeEffectAssignDict covers only fire, thunder, light and dark
        // techniques, and each of its keys also has an entry in the technic table. Example:
        // PA_Knuckle2 gives Knuckle_PA05 from the photon art getter, Technic_Dark_GiMegid from the
        // technic getter and DarkTechnique_ChargeEffect from this one.
        EffectSet EffectSet = EffectSet.None;
        // Ice and wind attack IDs such as TEC_Nabarta or TEC_Sazan miss here and get None, as does
        // any other key the table lacks.
        if (!TecSpAttackIDChargeEffectAssignDict.TryGetValue(_SpAttackID, out EffectSet))
        {
            //ArtsIDが存在しなかった場合は何もしない
            return EffectSet.None;
        }

        // Example: TEC_NazondeEx gives ThunderTechnique_ChargeEffect (40061).
        return EffectSet;
    }

    /// <summary>
    /// 指定したFunctionIDに紐づいたEffectSetを取得。
    /// チップ編
    /// </summary>
    /// <param name="_FunctionID"></param>
    /// <returns></returns>
    public static EffectSet GetEffectSet_Function(Definition.FunctionID _FunctionID)
    {
        // ChipFunctionIDAssignDict folds many function IDs into the six chip sets.
        // AddDamage_CounterAttack and AtkPowerUp_CounterAttack, for example, both give
        // CounterAttack, and ConstantTimeDamage alone gives Judgment.
        EffectSet EffectSet = EffectSet.None;
        // A function ID with no chip effect comes back as None rather than the out default 0.
        if (!ChipFunctionIDAssignDict.TryGetValue(_FunctionID, out EffectSet))
        {
            //ArtsIDが存在しなかった場合は何もしない
            return EffectSet.None;
        }

        // Example: PATEStrengthen_Avoid gives Avoid (50068).
        return EffectSet;
    }


    /// <summary>
    /// 指定武器種別に紐づいたEffectSetを取得。
    /// アクション編
    /// </summary>
    /// <param name="weaponType"></param>
    /// <returns></returns>
    public static List<EffectSet> GetEffectSet_WeaponAction(Definition.WeaponType weaponType)
    {
        // A new list is built on each call, so callers may change it freely; a weapon type with no
        // action sets gets an empty list, not null.
        List<EffectSet> lstEffectSet = new List<EffectSet>();
        switch (weaponType)
        {
            // Two sets in this order, MirageStep then PhotonBlade.
            case Definition.WeaponType.DualBlade:
                //ミラージュステップ.
                lstEffectSet.Add(EffectSet.MirageStep);
                //ダブル・フォトンブレード.
                lstEffectSet.Add(EffectSet.PhotonBlade);
                break;

            // Shares the MirageStep set with DualBlade, so both weapon types lead to the same
            // particle entry.
            case Definition.WeaponType.JetBoots:
                //ミラージュステップ.
                lstEffectSet.Add(EffectSet.MirageStep);
                break;

            // The existing comment calls this shared; its entry lists the same Charge01_Loop and
            // Charge01_End IDs as the BulletBow charge set.
            case Definition.WeaponType.Knuckle:
                //チャージエフェクト、いつでもポーリング（共用）.
                lstEffectSet.Add(EffectSet.Knuckle_ChargeEffect);
                break;

            // Uses its own key, but GetEffectID returns the same two charge IDs as for Knuckle.
            case Definition.WeaponType.BulletBow:
                //チャージエフェクト、いつでもポーリング（共用）.
                lstEffectSet.Add(EffectSet.BulletBow_ChargeEffect);
                break;

            // The only set returned for Partizan is GuardSuccess (30059), whose entry lists the
            // single Guard_Success ID.
            case Definition.WeaponType.Partizan:
                 //いなし.
                lstEffectSet.Add(EffectSet.GuardSuccess);
                break;

            // Tornado (30060) lists a single Tornado ID.
            case Definition.WeaponType.DoubleSaber:
                 //ダブル・サザンクロス.
                lstEffectSet.Add(EffectSet.Tornado);
                break;

            // Any other weapon type, including ones that do have photon art sets (Sword, Katana
            // and others), gets no action set and an empty list.
            default:
                break;
        }

        // Holds zero, one or two sets; each one it can hold has an entry in EffectSetAssignDict.
        return lstEffectSet;
    }

    /// <summary>
    /// 厳密なエフェクト名指定でジェットブーツの噴射口エフェクトのEffectSetを取得する
    /// </summary>
    /// <param name="sWeaponSpecificVernierEffectName"></param>
    /// <returns></returns>
    public static EffectSet GetEffectSet_JetBootsVernier(string sWeaponSpecificVernierEffectName)
    {
        //データなかったらシアン
        EffectSet es = EffectSet.JetBootsVernierCyan;

        // A null name skips the switch and keeps the cyan default.
        if (sWeaponSpecificVernierEffectName != null)
        {
            // C# string switch compares with exact, case-sensitive equality, so a name that
            // differs in case, spacing or suffix matches no case and keeps cyan.
            switch (sWeaponSpecificVernierEffectName)
            {
                case "eff_wp_jetb_com_blue_lp01":
                    es = EffectSet.JetBootsVernierBlue;
                    break;
                // Matching the cyan name gives the same result as matching nothing.
                case "eff_wp_jetb_com_cyan_lp01":
                    es = EffectSet.JetBootsVernierCyan;
                    break;
                case "eff_wp_jetb_com_orange_lp01":
                    es = EffectSet.JetBootsVernierOrange;
                    break;
                case "eff_wp_jetb_com_pink_lp01":
                    es = EffectSet.JetBootsVernierPink;
                    break;
                case "eff_wp_jetb_com_purple_lp01":
                    es = EffectSet.JetBootsVernierPurple;
                    break;
                case "eff_wp_jetb_com_red_lp01":
                    es = EffectSet.JetBootsVernierRed;
                    break;
                case "eff_wp_jetb_com_yellow_lp01":
                    es = EffectSet.JetBootsVernierYellow;
                    break;
            }
        }

        // Always one of the seven vernier sets and never None, so GetEffectID on the result finds
        // an entry holding one ID.
        return es;
    }


    /// <summary>
    /// フレンド通信に紐づいたEffectSetを取得。
    /// 溜めて伸ばして飛ばすやつ
    /// </summary>
    /// <param name="_isSolo"></param>
    /// <returns></returns>
    public static List<EffectSet> GetEffectSet_Friend(bool _isSolo)
    {
		// A new list on each call; callers may keep or change it.
		List<EffectSet> lstEffectSet = new List<EffectSet>();
        // Solo play gets an empty list, so no friend particle set is requested.
        if (!_isSolo)
        {
            // FriendEffect_Min is 73087, the same value as Friend_Appear, so GetEffectID on this
            // element finds the entry listing FriendAppear rather than reporting an error.
            lstEffectSet.Add(EffectSet.FriendEffect_Min);
        }

        // Holds one element when not solo and is empty when solo.
        return lstEffectSet;
    }
}
