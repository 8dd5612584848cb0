namespace Definition.Item
{
/// <summary>
/// Each item kind has its own numbering, and all of them start at 1. The same number means
/// something different for each kind, so read a value together with its KindID.
/// </summary>
public enum TypeID
{
    // 武器種別
    WeaponSword = 1,     // ソード
    WeaponWiredLance = 2,     // ワイヤードランス
    WeaponPartizan = 3,     // パルチザン
    WeaponTwinDagger = 4,     // ツインダガー
    WeaponDoubleSaber = 5,     // ダブルセイバー
    WeaponKnuckle = 6,     // ナックル
    WeaponGunSlash = 7,     // ガンスラッシュ
    WeaponAssaultRifle = 8,     // アサルトライフル
    WeaponLauncher = 9,     // ランチャー
    WeaponTwinMachineGun = 10,    // ツインマシンガン
    WeaponRod = 11,    // ロッド
    WeaponTalis = 12,    // タリス
    WeaponWand = 13,    // ワンド
    WeaponKatana = 14,    // 刀
    WeaponBulletBow = 15,    // 弓
    WeaponJetBoots = 16,    // ブーツ
    WeaponDualBlade = 17,    // 刃双剣
    WeaponTact = 18,    // タクト

    // 衣装
    Costume1 = 1,     // 上半身
    /// <summary>
    /// Costume uses 1 to 4 for its two body parts and two outer layers.
    /// </summary>
    Costume2 = 2,     // 下半身
    Outer1 = 3,     // 外アウター
    Outer2 = 4,     // 内アウター

    // 消費アイテム
    StackRecovery = 1,  // 消費アイテム（回復系）
    StackBoost = 2,  // 消費アイテム（強化系）
    StackOrder = 3,  // 消費アイテム（再抽選予約券）
    StackRoomGoods = 5,  // 消費アイテム（部屋内アイテム）
    StackReformGoods = 6,  // 消費アイテム（SE再配布用） ※設置中は使用できない
    StackTool = 7,  // 消費アイテム（工具系）
    StackAccessoryTicket = 8,  // アクセサリガチャチケット
    StackMagPB = 9,  // 消費アイテム（PB）
    StackMagAA = 10, // 消費アイテム（AA）
    StackMagTA = 11, // 消費アイテム（TA）
    StackMagHT = 12, // 消費アイテム（HT）
    StackMagCL = 13, // 消費アイテム（CL）
    StackMagFD = 14, // 消費アイテム（FD）
    StackHairTicket = 15, // 消費アイテム（髪型チケット）
    StackHeadTicket = 16, // 消費アイテム（頭装飾チケット）
    StackStickerTicket = 17, // 消費アイテム（ステッカーチケット）
    StackVoiceTicket = 18, // 消費アイテム（ボイスチケット）
    StackMusicDisk = 19, // 消費アイテム（ミュージックディスク）
    StackTicket = 20, // 消費アイテム（チケット）
    StackPass = 21, // 消費アイテム（パス）
    StackLobbyAction = 23, // 消費アイテム（ロビーアクション）
    StackAddMagSupport = 24, // 消費アイテム（マグ追加サポート）
    StackMakeTicket = 25, // メイクチケット
    StackEyeTicket = 26, // 目チケット
    StackEyebrowTicket = 27, // 眉毛チケット
    StackEyelashesTicket = 28, // 睫毛チケット
    StackBodyPaintTicket = 29, // 体ペイントチケット
    StackLuckyBag = 30, // 幸運の袋
    StackEnemyTrigger = 31, // エネミートリガチケット
    StackMagDD = 32, // 消費アイテム（DD）
    StackMagSAA = 33, // 消費アイテム（継承）
    BaseWearMale = 34, // 男_ベース服
    BaseWearFemale = 35, // 女_ベース服
    InnerWearMale = 36, // 男_インナー服
    InnerWearFemale = 37, // 女_インナー服

    // food
    Parfait = 38,
    Roll = 39,
    Cookie = 40,
    Pancake = 41,
    Ramune = 42,
    Crepe = 43,
    Stick = 44,
    Sandwich = 45,
    Gumi = 46,
    IceBlock = 47,
    Paper = 48,
    Jelly = 49,

    // ボースト系
    GatBoost = 50,
    // 原材料(鉱物)
    GatCMineral = 51,
    // 原材料(宝石)
    GatCJewel = 52,
    // 原材料(野菜)
    GatCVegetable = 53,
    // 原材料(果物)
    GatCFruit = 54,
    // 原材料(穀類)
    GatCCereal = 55,
    // 原材料(豆類)
    GatCBean = 56,
    // 原材料(きのこ)
    GatCMushroom = 57,
    // 原材料(カビ)
    GatCFungus = 58,
    // 原材料(花)
    GatCFlower = 59,
    // 原材料(たまご)
    GatCEgg = 60,
    // 原材料(その他)
    GatCOther = 61,
    // 素材(魚類)
    GatFFish = 62,
    // 素材(貝類)
    GatFShellfish = 63,
    // 素材(甲殻類)
    GatFCrustacean = 64,
    // 素材(軟体動物)
    GatFMollusk = 65,
    // 素材(海棲動物)
    GatFMarineAnimals = 66,
    // 素材(爬虫類)
    GatFReptiles = 67,
    // 素材(海洋植物)
    GatFMarinePlants = 68,
    // 素材(その他)
    GatFOther = 69,
    // 素材(肉)
    GatOMeat = 70,
    // 素材(その他)
    GatOOther = 71,
    // 素材(粉)
    GatODust = 72,


    /// <summary>
    /// The stack numbering goes on after the food and material codes. It skips 75.
    /// </summary>
    StackQuestTrigger = 73, // クエストトリガアイテム
    StackFacePattern = 74, // フェイスパターンアイテム
    StackGachaTradePass = 76, // モンスターガチャシーンで使用する交換用チケット
    // 外装品・アドオン
    AddonRear = 1,     // アドオン（背面用）
    AddonArm = 2,     // アドオン（腕用）
    AddonLeg = 3,     // アドオン（脚用）
    AddonSub = 4,     // アドオン（サブアドオン用）
    // 装備品・パーツ
    PartsBody1 = 1,     // ボディ1
    PartsBody2 = 2,     // ボディ2
    PartsArm1 = 3,     // 腕1
    PartsArm2 = 4,     // 腕2
    PartsLeg1 = 5,     // 脚1
    PartsLeg2 = 6,     // 脚2
    // ディスク
    DiskPA = 1,     // DISKPA
    DiskTechnic = 2,     // DISKテクニック
    DiskCustom = 3,     // DISKカスタム
    /// <summary>
    /// The value 4 is not used among the disk codes.
    /// </summary>
    DiskPACustom = 5,     // カスタム対象PAディスク
    // 武器カモフラージュ
    WeaponCamouflageSword = 1,	 // ソードのカモフラージュ
    WeaponCamouflageWiredLance = 2,	 // ワイヤードランスのカモフラージュ
    WeaponCamouflagePartizan = 3,	 // パルチザンのカモフラージュ
    WeaponCamouflageTwinDagger = 4,	 // ツインダガーのカモフラージュ
    WeaponCamouflageDoubleSaber = 5,	 // ダブルセイバーのカモフラージュ
    WeaponCamouflageKnuckle = 6,	 // ナックルのカモフラージュ
    WeaponCamouflageGunSlash = 7,	 // ガンスラッシュのカモフラージュ
    WeaponCamouflageAssaultRifle = 8,	 // アサルトライフルのカモフラージュ
    WeaponCamouflageLauncher = 9,	 // ランチャーのカモフラージュ
    /// <summary>
    /// Each camouflage code equals the matching weapon code, so the numbering matches from 1 to 18.
    /// </summary>
    WeaponCamouflageTwinMachineGun = 10,
    WeaponCamouflageRod = 11,
    WeaponCamouflageTalis = 12,
    WeaponCamouflageWand = 13,
    WeaponCamouflageKatana = 14,
    WeaponCamouflageBulletBow = 15,
    WeaponCamouflageJetBoots = 16,
    WeaponCamouflageDualBlade = 17,		 // 刃双剣のカモフラージュ
    WeaponCamouflageTact = 18,		 // タクトのカモフラージュ
    // 幼生体
    /// <summary>特殊型。</summary>
    SpecialArks = 1,
    /// <summary>闇型</summary>
    Darker = 2,
    /// <summary>地球型</summary>
    Native = 3,
    /// <summary>龍型。</summary>
    Dragon = 4,
    /// <summary>機械型</summary>
    Mecha = 5,
    /// <summary>魔獣型</summary>
    Chimera = 6,
    /// <summary>変異型</summary>
    Extra = 7,
    /// <summary>アイテム型</summary>
    Item = 8,
    /// <summary>強化用素材型</summary>
    StrengthMaterial = 9,
    /// <summary>精製用素材型</summary>
    LiquidationMaterial = 10,
    /// <summary>進化用素材型</summary>
    EvolutionMaterial = 11,
    /// <summary>伝説型</summary>
    Legend = 12,
    /// <summary>近接型</summary>
    Blunk = 13,
    /// <summary> 偵察型</summary>
    ReconMachine = 14,
    /// <summary> 黒点型</summary>
    TitanBlack=15,
    /// <summary>
    /// ChipTypeMax is 16, one more than TitanBlack. It can serve as a count bound.
    /// </summary>
    ChipTypeMax = 16,

    // 課金用アイテム.
    ESBillingDriveRecover = 1,
    ESBillingAddChipPack = 2,
    ESBillingScapeDoll = 3,
    ESBillingACScratchES = 4,
    ESBillingContinueACScratchES = 5,
    ESBillingFUNGachan = 6,
    ESBillingACScratch200 = 7,
    ESBillingACScratch500 = 8,
    ESBillingBonusPoint = 9,
    ESBillingKingRappyMedal = 10,
    ESBillingQueenRappyMedal = 11,
    ESBillingOperationScore = 12,
    ESBillingOPRecoveryPoint = 13,
    ESBillingDriveRecoverPoint = 14,
    ESBillingScapeDollEs = 15,
    ESBillingOPRecovery = 16,
    ESBillingOPRecoveryMini = 17,
    ESBillingMyshopTicket = 18,
    ESBillingEsTrigger = 19,
    ESBillingRecoverPetGrindNum = 20,
    ESBillingEsUltraTrigger = 21,
    ESBillingWeponoidScratchTicket = 22,
    ESBillingAddChipDepot = 23,
    ESBillingLeisureCoin = 24,
    ESBillingLeisurePlayTicket = 25,	// パス支給専用の仮アイテム
    ESBillingEternalJewel = 26,
    ESBillingWeaponoidPoint = 28,
    ESBillingEsTicket = 29,
    ESBillingFun = 98,
    ESBillingRappyCoin = 99,

    // 幼生体
    Egg = 1,
    
    // リング
    RingL = 1, // 左
    RingR = 2, // 右

    // 共用：ここからNone以外にしないように。タイプ違いで被るので.
    None = 0,
}
}
