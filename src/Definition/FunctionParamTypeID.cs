namespace Definition
{
    /// <summary>
    /// Target or condition types for effect parameters, numbered implicitly from 0; inserting or
    /// reordering shifts every later value in saved and exchanged data.
    /// </summary>
    public enum FunctionParamTypeID
    {
        Min = 0,

        // ダミー　初期化用途
        Dummy = Min,

        // 属性：炎
        Fire,

        // 属性：氷
        Ice,

        // 属性：雷
        Thunder,

        // 属性：風
        Wind,

        // 属性：光
        Light,

        // 属性：闇
        Dark,

        // 体力（ＨＰ）
        HP,

        // 精神力（CP）
        CP,

        // 攻撃力
        Attack,

        // 攻撃力（物理）
        AttackStrike,

        // 攻撃力（射撃）
        AttackFireArm,

        // 攻撃力（法撃）
        AttackTech,

        // 防御力
        Defence,

        // 防御力（物理）
        DefenceStrike,

        // 防御力（射撃）
        DefenceFireArm,

        // 防御力（法撃）
        DefenceTech,

        // 状態異常：炎上
        Burn,

        // 状態異常：凍結
        Freeze,

        // 状態異常：電撃
        Shock,

        // 状態異常：幻惑
        Mirage,

        // 状態異常：混乱
        Panic,

        // 状態異常：毒
        Poison,

        // 状態異常：封印
        Stan,

        // 状態異常：束縛
        Bind,

        // 状態異常：放心
        Injury,

        // スキルブレイク状態判定
        Haicht,

        // 特殊アークス
        SpecialArks,

        // 闇武器
        Darker,

        // ネイティブ族
        Native,

        // ドラゴン族
        Dragon,

        // マシン族
        Mecha,

        // ディメンションズ族
        Dimensions,

        /// <summary>
        /// Extra sits between the race entries and the material categories; moving it renumbers
        /// everything after it.
        /// </summary>
        Extra,

        // 素材アイテム
        Item,

        // 強化素材カテゴリ
        StrengthMaterial,

        // 精製素材カテゴリ
        LiquidationMaterial,

        // 進化素材カテゴリ
        EvolutionMaterial,

        // レジェンドアイテム
        Legend,

        // 攻防
        AttackAndDefence,

        // 状態異常カテゴリ
        Abnormal,

        // セイバーPA
        SwordPA,

        // ソニックアームPA
        WiredLancePA,

        // スライサーPA
        PartizanPA,

        // ダークブラストPA
        TwinDaggerPA,

        /// <summary>
        /// DoubleSaberPA follows the named PA entries in sequence and carries no comment of its
        /// own.
        /// </summary>
        DoubleSaberPA,

        // ナックルＰＡ
        KnucklePA,

        // ガンスラＰＡ
        GunSlashPA,

        // ライフルＰＡ
        AssaultRiflePA,

        // ランチャ－ＰＡ
        LauncherPA,

        // ツイメガPA
        TwinMachineGunPA,

        // カタナＰＡ
        KatanaPA,

        // ブーメランＰＡ
        BulletBowPA,

        // ジェットブーツＰＡ
        JetBootsPA,

        // ダブルセイバーＰＡ
        DualBladePA,

        // フォトンアーツカテゴリ
        PhotonArts,

        // ギフォイエル属性のハードコード取得用
        FireTEC,

        // ギバータ .. どおり
        IceTEC,

        // ギザンデ .. どおり
        ThunderTEC,

        // ギグランツ .. どおり
        WindTEC,

        // ギマギド .. どおり
        LightTEC,

        // ギナフォイ .. どおり
        DarkTEC,

        // テックカテゴリ
        Technic,

        // セイバー
        Sword,

        // ソニックアーム
        WiredLance,

        // スライサー
        Partizan,

        // ダークブラスト
        TwinDagger,

        /// <summary>
        /// Member order here differs from the PA block above, so a weapon and its PA cannot be
        /// mapped by a fixed offset.
        /// </summary>
        DoubleSaber,

        // ナックル
        Knuckle,

        // ガンスラ
        GunSlash,

        // ライフル
        AssaultRifle,

        // ランチャ－
        Launcher,

        // ツインマシンガン
        TwinMachineGun,

        // ワンド
        Rod,

        // タリス
        Talis,

        // ハンドガン
        Wand,

        // カタナ
        Katana,

        // ブーメラン
        BulletBow,

        // ジェットブーツ
        JetBoots,

        // ダブルセイバー
        DualBlade,

        // 武器種・キャラデータ以外の武器カテゴリ
        Weapon,


        // 弱点属性
        WeakPointElement,

        // キメラ
        Chimera,

        // 属性カテゴリ
        ElementKind,

        // 状態異常ランダム
        AbnormalRandom,

        // 能動
        Active,

        // 補助
        Support,

        // 全属性
        AllElement,

        /// <summary>
        /// The Discover entries run as one contiguous block ending with DiscoverAllChip; range
        /// checks over this block break if entries are inserted inside it.
        /// </summary>
        DiscoverCharaChip,

        DiscoverWeponoidChip,

        DiscoverPAChip,

        DiscoverTECChip,

        DiscoverGekikaChip,

        DiscoverEnemyChip,

        DiscoverItemChip,

        DiscoverIllustChip,

        DiscoverCollaboChip,

        DiscoverAllChip,

        // キメキリの森
        ForestMap,

        // ニベル溶洞
        LavaCaveMap,

        // コーラル砂漠
        DesertMap,

        // ポロニカ地下鉱山
        MineMap,

        /// <summary>
        /// IcebergMap lies inside the map run; map entries are split by planet and class entries,
        /// so they are not one contiguous range.
        /// </summary>
        IcebergMap,

        // アウタードラゴンズネスト
        DragonMap,

        // 海上都市
        CityMap,

        // タイニーフィネス遺跡
        RuinsMap,

        // フェルリ祭壇
        AltarMap,

        CoastMap,

        QuarryMap,

        // ナベリウス
        PlanetNaberius,

        // アムドゥシア
        PlanetAmduskia,

        // リリーパ
        PlanetLilipur,

        // ウォパル
        PlanetWopal,

        // 全族
        AllRaces,

        /// <summary>
        /// Entries from here to Bouncer have no comments; their values still follow implicitly
        /// after AllRaces.
        /// </summary>
        JustAttack,

        Dominater,

        Sword_PA03,

        Hunter,

        Ranger,

        Force,

        Fighter,

        Gunner,

        Techter,

        Braver,

        Bouncer,

        // 海底遺跡
        SeabedMap,

        // プレイヤーキャラクターデータ
        Character,

        Weaponoid,

        AbilityLevel,

        // 値用途: CP最大値以上機能
        CPPlus,

        // 型用途: 属性一致条件
        MatchElementKind,

        // 型用途: 偵察ビーム
        ReconMachine,

        // 値用途:武器属性倍率増減
        WeaponAttrCoeff,

        // 値用途:チップ属性倍率増減
        ChipAttrCoeff,

        // 値用途:ノックダウン軽減
        ResistDown,

        // 値用途:スーパーアーマー軽減
        ResistHitStopAndDown,

        // 値用途:状態異常軽減
        ResistAbnormal,

        // 型用途: PATE
        PATE,

        // 値用途: 属性ダメージ倍率増減
        AttrDamageCoeff,

        /// <summary>
        /// Later additions are appended before Max, which keeps earlier values stable.
        /// </summary>
        TitanBlack,

        AllQuest,

        StoryQuest,

        SpecialQuest,

        UrgencyQuest,

        EternalTowerQuest,

        WeponoidQuest,

        SeriesQuest,

        DemonsIsland,

        TerritoryofBlack,

        AllMap,

        /// <summary>
        /// Max equals the number of members before it and serves as the exclusive upper bound.
        /// </summary>
        Max
    }
}
