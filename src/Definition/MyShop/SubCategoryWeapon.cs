namespace Definition.MyShop
{
    /// <summary>
    /// Num is 19, one past Tact, so it sizes arrays indexed by these values.
    /// </summary>
    public enum SubCategoryWeapon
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
        Num,
    }
}
