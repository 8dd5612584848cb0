namespace Definition
{
    // プレイヤー攻撃判定専用ID
    public enum PlayerAttackSpecificID
    {
        /// <summary>
        /// Attack identifiers are numbered implicitly from 0 upward; stored or exchanged values
        /// shift if any entry is inserted or removed above an explicit one.
        /// </summary>
        eInvalid = -1,
        /// <summary>
        /// BareHands_GA1DamageA is 0, and each following entry is one higher.
        /// </summary>
        BareHands_GA1DamageA,
        BareHands_GA2DamageA,
        BareHands_GA3DamageA,
        Rifle_A1a,              // ライフル 普通攻撃 1段目
        Rifle_PA2Shot,          // ライフル PA2 構える
        Rifle_PA2A,             // ライフル PA2 打つ
        Rifle_PA3A,             // ライフル PA3
        Rifle_PA9CA,            // ライフル PA9 チャージショット完了
        DSaber_GA1DamageB,      // WA04 DSABER 普段攻撃1段目
        DSaber_GA2DamageB,      // WA04 DSABER 普段攻撃2段目
        DSaber_GA3DamageB,      // WA04 DSABER 普段攻撃3段目
        DSaber_PA1DamageB,      // WA04 DSABER PA1
        DSaber_Tornado1A,       // WA04 DSABER PA1 トルネイドファング1段目
        DSaber_Tornado2A,       // WA04 DSABER PA1 トルネイドファング2段目
        DSaber_Tornado3A,       // WA04 DSABER PA1 トルネイドファング3段目
        GunSlash_GA1DamageA,    // ガンスラ 普通攻撃1段目
        GunSlash_GA2DamageA,    // ガンスラ 普通攻撃2段目
        GunSlash_GA3DamageA,    // ガンスラ 普通攻撃3段目
        GunSlash_GR1DamageA,    // ガンスラ 鬼神斬り1段目
        GunSlash_GR2DamageA,    // ガンスラ 鬼神斬り2段目
        GunSlash_GR3DamageA,    // ガンスラ 鬼神斬り3段目
        GunSlash_PA6DamageA,    // ガンスラ 光剣閃光斬り
        GunSlash_PA7DamageSA,   // ガンスラ 鬼神陣形斬り(迅)
        GunSlash_PA7DamageRA,   // ガンスラ 鬼神陣形斬り(疾)
        GunSlash_Specia1GA1DamageA,  // ガンスラ スペシャルアクション 1
        GunSlash_Specia1GR1DamageA,  // ガンスラ スペシャルアクション 2
        Knuckle_GA1DamageA,     // ナックル 普通攻撃1段目
        Knuckle_GA2DamageA,     // ナックル 普通攻撃2段目
        Knuckle_GA3DamageA,     // ナックル 普通攻撃3段目
        Knuckle_PA3DamageA,     // ナックル PA3 拘束弾
        Launcher_A1Shot,        // ランチャー 1段目 射撃
        Launcher_A1a,           // ランチャー 1段目 突進攻撃
        Launcher_A2Shot,        // ランチャー 2段目 射撃
        Launcher_A2a,           // ランチャー 2段目 突進攻撃
        Launcher_A3Shot,        // ランチャー 3段目 射撃
        Launcher_A3a,           // ランチャー 3段目 突進攻撃
        Launcher_PA5a,          // ランチャー PA5 緊急回避
        Launcher_PA11a,         // ランチャー PA11 緊急回避
        Partisan_GA1DamageA,    // スライサー 普通攻撃1段目
        Partisan_GA2DamageA,    // スライサー 普通攻撃2段目
        Partisan_GA3DamageA,    // スライサー 普通攻撃3段目
        Partisan_PA2SDamageA,   // SA
        Partisan_PA5SDamageA,   // SA
        Partisan_PA5SBlowUpA,   // SA
        Partisan_PA5LDamageA,   // LA
        Partisan_PA5LBlowUpA,   // LA
        Partisan_PA11LDamageA,  // LA
        Partisan_PA11LFinishA,  // LA
        Sword_GA1a,             // セイバー 普通攻撃 1段目
        Sword_GA2a,             // セイバー 普通攻撃 2段目
        Sword_GA3a,             // セイバー 普通攻撃 3段目
        Sword_PA1UpA,           // セイバー PA1 突き上げ
        Sword_PA1A,             // セイバー PA1 滅多切り
        Sword_PA2A,             // セイバー PA2 縦斬り
        Sword_PA2LA,            // セイバー PA2 L攻撃
        Sword_PA2MA,            // セイバー PA2 M攻撃
        Sword_PA2HA,            // セイバー PA2 H攻撃
        Sword_Specia1,          // セイバー SA1消費のスペシャルアクション
        TDagger_GA1,            // ダークブラスト 通常攻撃1段目
        TDagger_GA2,            // ダークブラスト 通常攻撃2段目
        TDagger_GA3,            // ダークブラスト 通常攻撃3段目
        TDagger_SpinGear0,      // ダークブラスト ギア0の回転攻撃
        TDagger_PA1Gear0,       // ダークブラスト PA1 ギア0
        TMachineGun_Shot1Gear0, // ツインマシンガン 射撃モード Gear0 1段目
        TMachineGun_Shot2Gear0, // ツインマシンガン 射撃モード Gear0 2段目
        TMachineGun_Shot3Gear0, // ツインマシンガン 射撃モード Gear0 3段目
        TMachineGun_ShotSA1Gear0,// ツインマシンガン 射撃モード Gear0 SA1消費
        TMachineGun_PA6_1Gear0, // ツインマシンガン 射撃モード Gear0 PA6
        TMachineGun_PA6_2Gear0, // ツインマシンガン 射撃モード Gear0 PA6 FinishShot 
        WLance_GA1a,            // ソニックアーム 通常攻撃 1段目
        WLance_GA2a,            // ソニックアーム 通常攻撃 2段目
        WLance_GA3a,            // ソニックアーム 通常攻撃 3段目
        WLance_PA5A,            // ソニックアーム PA5 三連撃
        WLance_PA5TriggerDamageA, // トリガー入力でのダメージ
        WLance_PA5SpinA,        // ソニックアーム PA5 回転攻撃判定
        Rod_GA1a,               // ワンド 通常攻撃 A1a
        Rod_GA2a,               // ワンド 通常攻撃 A2a
        Rod_GA3a,               // ワンド 通常攻撃 A3a
        Wand_GA1b,              // ハンドガン 通常攻撃 B1a
        Wand_GA2b,              // ハンドガン 通常攻撃 B2a
        Wand_GA3b,              // ハンドガン 通常攻撃 B3a
        Talis_GA1a,             // タリス 通常攻撃 1段目
        Talis_GA2a,             // タリス 通常攻撃 2段目
        Talis_GA3a,             // タリス 通常攻撃 3段目
        Katana_GA1a,            // カタナ 通常攻撃 1段目
        Katana_GA2a,            // カタナ 通常攻撃 2段目
        Katana_GA3a,            // カタナ 通常攻撃 3段目
        Katana_PA5A,            // カタナ PA5 1段目
        CompoundBow_A1c0b,      // ブーメラン A1Gear0
        CompoundBow_A2c0b,      // ブーメラン A2Gear0
        CompoundBow_A3c0b,      // ブーメラン A3Gear0
        CompoundBow_A1c1b,      // ブーメラン A1Gear1
        CompoundBow_A2c1b,      // ブーメラン A2Gear1
        CompoundBow_A3c1b,      // ブーメラン A3Gear1
        CompoundBow_PA3c0a,     // ブーメラン PA3Gear0
        JetBoots_GA1Attack,     // ジェットブーツ Attack モード 通常攻撃段目
        JetBoots_GA2Attack,     // ジェットブーツ Attack モード 通常攻撃段目
        JetBoots_GA3Attack,     // ジェットブーツ Attack モード 通常攻撃段目
        JetBoots_PA2Attack,     // ジェットブーツ Attack モード PA2
        JetBoots_PA2HitAttack,  // ジェットブーツ Attack モード PA2 hit中
        DBlade_GA1a,            // ST04 Gear0
        DBlade_GA2a,            // ST04 Gear0
        DBlade_GA3a,            // ST04 Gear0
        DBlade_PA4SGear0,       // DBlade DPA4 技を使用したときの攻撃判定
        DBlade_PA4EGear0,       // DBlade DPA4 技後の攻撃判定
        /// <summary>
        /// JustCounter has no comment; it keeps its implicit position in the sequence.
        /// </summary>
        JustCounter,
        WLance_PA9A,            // WA03 PA9
        CompoundBow_PA7a,       // CompoundBow DPA7攻撃判定
        DSaber_PA4DamageB,      // DPA4 範囲打ち
        DSaber_PA4SlashB,       // DPA4 払い
        DSaber_PA4BlowOutB,     // DPA4 範囲打ち振り降ろし
        DSaber_PA6DamageB,      // DPA6 回転打ち
        DSaber_PA6BlowUpB,      // DPA6 打ち上げ
        GunSlash_PA9DamageA,    // DPA9 一回目ダメージ
        GunSlash_PA9BlowOutA,   // DPA9
        TDagger_PA8_1Gear0,     // ST5c DPA8の技中における攻撃判定
        TDagger_PA8_2Gear0,     // ST5c DPA8の仕上げに入った時の攻撃判定
        JetBoots_PA4MAttack,    // DPA4 Mレベル通常攻撃
        JetBoots_PA4MShiftAttack,   // DPA4 M レベル地上ダッシュ攻撃
        Sword_PA5LA,                // DPA5 L
        Sword_PA5MA,                // DPA5 M
        Sword_PA5HA,                // DPA5 H
        Sword_PA5FinishA,           // DPA5 Finish
        Katana_PA4CA,               // DPA4 チャージ完了後の攻撃
        Katana_PA4A,                // DPA4 チャージ無しの攻撃
        Knuckle_PA5C1DamageA,       // DPA5 チャージ時の攻撃判定
        Knuckle_PA5C1BlowOutA,      // DPA5 吹き飛ばし
        TMachineGun_PA7_1Gear0,
        TMachineGun_PA7_2Gear0,
        TMachineGun_PA7_3Gear0,
        Rifle_PA4A,
        DBlade_PA7UGear0,           // ST04 Gear0
        DBlade_PA7DGear0,           // ST04 Gear0
        /// <summary>
        /// WLance_PA10A is pinned to 133 and CompoundBow_PA10a to 134, and entries after them
        /// continue from 135. The pin only holds the intended values if the implicit count above
        /// reaches exactly 133, so inserting entries above it can make two names share a value.
        /// </summary>
        WLance_PA10A=133,           // WA03 DPA10
        CompoundBow_PA10a = 134,    // CPmBow DPA10
        Katana_PA11SlashA,          // DPA11
        Katana_PA11SlashFA,         // フィニッシュ時の攻撃
        Launcher_PA4Shot,
        Launcher_PA4a,
        Launcher_PA4Pa,
        TDagger_PA10_1Gear0,
        TDagger_PA10_2Gear0,
        TDagger_PA10_3Gear0,
        TMachineGun_PA11_1Gear0,
        TMachineGun_PA11_2Gear0,
        Sword_PA9H,
        Sword_PA9HBO,
        DBlade_PA5BGear0,
        /// <summary>
        /// DBlade_PA5EGear0 appears only at the B level, so other levels never emit this ID.
        /// </summary>
        DBlade_PA5EGear0,           // Bレベル以外出力なし
        DBlade_Bladed,
        Knuckle_PA10A2DamageA,      // DPA10 A2 回転攻撃
        Knuckle_PA10B2DamageA,      // DPA10 A2 吹き飛ばし
        Knuckle_PA10C2DamageA,      // DPA10 A2 設置環境
        JetBoots_PA1LAttack,
        JetBoots_PA1LUpperAttack,
        /// <summary>
        /// Weapon attacks end here; chip and technic identifiers follow in the same numbering.
        /// </summary>
        JetBoots_PA1ShiftAttack,

        // チップ
        Chip_DamageBomb,

        // チップ
        Chip_Judgement,

        // チップ
        Chip_Reflection,

        // 「フォイ」名称属性直接指定攻撃
        Foie1A,
        Foie2AA,

        // 「ギフォイエル名称属性直接指定攻撃
        Gifoie1A,
        Gifoie2AA,

        // 「バータ」名称属性直接指定攻撃
        Barta1A,
        Barta2AA,

        // 「ギバータ」名称属性直接指定攻撃
        Gibarta1A,
        Gibarta2AA,

        // 「ザンデ」名称属性直接指定攻撃
        Zonde1A,
        Zonde2AA,

        // 「ギザンデ」名称属性直接指定攻撃
        Gizonde1A,
        Gizonde2AA,

        // 「ラザンデ」名称属性直接指定攻撃
        Razonde1A,
        Razonde2AA,

        // 「ザン」名称属性直接指定攻撃         
        Zan1A,
        Zan2AA,

        // 「ギザン」名称属性直接指定攻撃
        Gizan1A,
        Gizan2AA,

        // 「ギザン」ノミナル効果込み
        GizanExp2AA,

        // 「グランツ」名称属性直接指定攻撃
        Grantz1A,
        GrantzExp1A,
        Grantz2AA,
        GrantzExp2AA,

        // 「ギグランツ」名称属性直接指定攻撃       
        Gigrantz1A,
        GigrantzExp1A,
        Gigrantz2AA,
        /// <summary>
        /// Gigrantz has two Exp stages, and each takes its own value.
        /// </summary>
        GigrantzExp21AA,
        GigrantzExp22AA,

        // 「メギド」名称属性直接指定攻撃
        Megido1A,
        Megido2AA,

        // 「メギド」ノミナル効果込み
        MegidoExp1A,
        MegidoExp2AA,

        // 「ギマギド」名称属性直接指定攻撃
        Gimegido1A,
        Gimegido2AA,

        // 「ナフォイ」名称属性直接指定攻撃
        Nafoie1A,

        // 「サザン」名称属性直接指定攻撃
        Sazan1A,

        // 「ナザンデ」名称属性直接指定攻撃
        Nazonde2AA,

        // 「ナザンデ」ノミナル効果込み
        NazondeExp2AA,

        // 「ナバータ」名称属性直接指定攻撃
        Nabarta1A,

        // 「イルメギド」名称属性直接指定攻撃
        Ilmegido1A,
        Ilmegido2AA,

        // 「イルグランツ」名称属性直接指定攻撃
        Ilgrantz1A,
        Ilgrantz2AA,

        // シフタ
        Shifta,

        // デバンド
        Deband,

        // レスタ
        Resta,
        
        // アンティ
        Anti,
    }
}
