namespace Definition.MyShop
{
    /// <summary>
    /// Values match SubCategoryWeapon through Tact at 18; Multiple at 19 exists only here, and Num
    /// must stay last as the count.
    /// </summary>
    public enum SubCategoryCamouflage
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
        Rod = 14,	// ロッド
        Talis = 15, // タリス
        Wand = 16, // ワンド
        JetBoots = 17, // ジェットブーツ
        Tact = 18, // タクト
        Multiple = 19,
        Num,
    }
}
