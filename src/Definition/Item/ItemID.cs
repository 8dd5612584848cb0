namespace Definition.Item
{
public enum ItemID
{
    /// <summary>
    /// ItemID is a client-side index, not the server kind. KindID holds the table values.
    /// </summary>
    Min = 0,

    Weapon = Min,          // 武器
    Costume,               // 衣装
    StackRecovery,         // 消費アイテム（回復系）
    StackBoost,            // 消費アイテム（強化系）
    /// <summary>
    /// StackTool and StackToolMobile are separate members with different values, 4 and 5.
    /// </summary>
    StackTool,             // 消費アイテム（工具系モバイル版）
    StackToolMobile,       // 消費アイテム（工具系）
    StackMagPB,            // 消費アイテム（PB）
    StackMagAA,            // 消費アイテム（AA）
    StackMagTA,            // 消費アイテム（TA）
    StackMagHT,            // 消費アイテム（HT）
    StackMagCL,            // 消費アイテム（CL）
    StackMagFD,            // 消費アイテム（FD）
    StackTicket,           // 消費アイテム（チケット）
    StackPass,             // 消費アイテム（パス）
    StackAddMagSupport,    // 消費アイテム（マグ追加サポート）
    StackRoomGoods,        // 消費アイテム（部屋内アイテム）
    StackMusicDisc,        // 消費アイテム（ミュージックディスク）
    StackOther,            // 消費アイテム（その他）
    Addon,                 // アドオン
    Parts,                 // パーツ
    Disc,                  // ディスク
    WeaponCamouflage,      // 武器カモフラージュ
    Chip,                  // チップ
    CraftItem,             // 工具系アイテム
    PetEgg,                // 幼生体
    PetCandy,              // お菓子系アイテム
    LimitQuestKey,         // 期間限定クエストのKey
    Gadget,                // ガジェット

    /// <summary>
    /// Meseta and Charges come after all the item kinds, at 28 and 29.
    /// </summary>
    Meseta,                // メセタ
    Charges,               // パックチャージ

    Max,
    /// <summary>
    /// None is -1 and lies outside the range. Max is 30.
    /// </summary>
    None = -1,
}
}
