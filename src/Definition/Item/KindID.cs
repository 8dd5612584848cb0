namespace Definition.Item
{
public enum KindID
{
    /// <summary>
    /// These numbers must match the master data, so they are not in order and have gaps. Chip is
    /// 51.
    /// </summary>
    Weapon = 1,         // 武器
    Costume = 2,        // 衣装
    Stack = 3,          // スタックアイテム
    Addon = 5,          // アドオン
    Parts = 6,          // パーツ
    CraftItem = 7,      // 工具系アイテム
    Disc = 9,           // ディスク
    WeaponCamouflage = 10,  // 武器カモフラージュ
    Chip = 51,          // チップ
    PetEgg = 12,        // 幼生体
    LimitQuestKey = 14, // 限定クエスト用のキーを配列に再格納してマスタと同じ値に
    Gadget = 15,        // ガジェット
    Charges = 60,       // パックチャージアイテム
    /// <summary>
    /// Meseta is 254, the same as PointMasterNO.MESETA, 0xFE.
    /// </summary>
    Meseta = 254,       // メセタ
}
}
