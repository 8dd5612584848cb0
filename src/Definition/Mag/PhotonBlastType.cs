namespace Definition.Mag
{
public enum PhotonBlastType
{
    /// <summary>
    /// Dummy4 and Herikusu are both 0, so Max is 5.
    /// </summary>
    Dummy4 = 0,
    Herikusu = 0, // ヘリクス
    Ajax, // アジャックス
    Ketosu, // ケトス
    Julius, // ジュリアス
    TroyP, // トロイP

    Max,
}
}
