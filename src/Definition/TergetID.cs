namespace Definition
{
public enum TergetID
{
    Min = 0,

    /// <summary>
    /// Dummy is 0, so a target that was never set reads as Dummy.
    /// </summary>
    Dummy = Min,
    Action,             // アクション
    Player,             // プレイヤー
    Terget,             // プレイヤーの選択ターゲット
    AllEnemy,           // 敵全員
    PlayerCircumference,// プレイヤー周辺
    AllChip,            // チップ全て
    Random1,
    Random2,

    /// <summary>
    /// Max is 9. The Random entries come last, right before it.
    /// </summary>
    Max
}
}
