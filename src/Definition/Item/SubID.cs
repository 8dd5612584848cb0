namespace Definition.Item
{
public enum SubID
{
    /// <summary>
    /// The PA disks and the technique disks reuse the same numbers 1 to 7. Only the disk type tells
    /// them apart.
    /// </summary>
    None = 0,

    DiskPASword = 1, //ソード
    DiskPAWiredLance = 2, //ワイヤードランス
    DiskPAPartizan = 3, //パルチザン
    DiskPATwinDagger = 4, //ツインダガー
    DiskPADoubleSaber = 5, //ダブルセイバー
    DiskPAKnuckle = 6, //ナックル
    DiskPAGunSlash = 7, //ガンスラッシュ
    DiskPAAssaultRifle = 8, //アサルトライフル
    DiskPALauncher = 9, //ランチャー
    /// <summary>
    /// After 10 the numbering jumps to 14, so there are no values for 11 to 13.
    /// </summary>
    DiskPATwinMachineGun = 10,//ツインマシンガン
    DiskPAKatana = 14,//刀
    DiskPACompoundBow = 15,//ボウガン
    DiskPAJetBoots = 16,//ブーツ
    DiskPADualBlade = 17,//刃双剣

    /// <summary>
    /// Because these values repeat, converting a number back to its name can give either the PA
    /// name or the technique name.
    /// </summary>
    DiskTechnicFire = 1, //フォイエ系
    DiskTechnicIce = 2, //バータ系
    DiskTechnicThunder = 3, //ゾンデ系
    DiskTechnicWind = 4, //ザン系
    DiskTechnicLight = 5, //グランツ系
    DiskTechnicDark = 6, //メギド系
    DiskTechnicMultiple = 7, //複合型
}
}
