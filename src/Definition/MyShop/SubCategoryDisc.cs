namespace Definition.MyShop
{
    /// <summary>
    /// Through CompoundBow at 13 this matches SubCategoryWeapon, but JetBoots is 14 here, not 17,
    /// so values are not interchangeable.
    /// </summary>
    public enum SubCategoryDisc
    {
        NotSpecified = 0,	// 指定なし
        Sword = 1, // 大剣
        WiredLance	= 2, // ワイヤードランス
        Partizan = 3, // パルチザン
        TwinDagger = 4, // ツインダガー
        DoubleSaber = 5, // ダブルセイバー
        Knuckle = 6, // カタール
        GunSlash = 7, // ガンスラッシュ
        Katana = 8, // 刀
        DualBlade = 9, // デュアルブレード
        AssaultRifle = 10, // アサルトライフル
        Launcher = 11, // ランチャー
        TwinMachineGun = 12, // ツインマシンガン
        CompoundBow = 13, // コンパウンドボウ
        JetBoots = 14, // ジェットブーツ
        Fire = 15, // 火属性
        Ice = 16, // 氷属性
        Thunder = 17, // 雷属性
        Wind = 18, // 風属性
        Light = 19, // 光属性
        Dark = 20, // 闇属性
        Num,
    }
}
