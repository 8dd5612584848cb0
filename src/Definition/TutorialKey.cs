namespace Definition
{
///<summary>
///チュートリアル系chara.xls用キー値
///</summary>
public enum TutorialKey
{
    /// <summary>
    ///無効値
    /// </summary>
    S_IN_Invalid = 51000,
    /// <summary>
    ///基本操作前方
    /// </summary>
    S_IN_Basic = 52000,
    /// <summary>
    ///宝箱前方
    /// </summary>
    S_IN_Open = 53000,
    /// <summary>
    ///ヘルプ前方
    /// </summary>
    S_IN_Help = 54000,
    /// <summary>
    ///ロビー前方
    /// </summary>
    S_IN_Lobby = 55000,
}
}
