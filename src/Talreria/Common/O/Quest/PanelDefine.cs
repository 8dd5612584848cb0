namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// パネルのイベント種別ID
    /// </summary>
    public enum PanelEventTypeID : int
    {
        /// <summary>
        /// ボーナスパネル
        /// </summary>
        BonusPanel = 0,

        /// <summary>
        /// 未知のテレポートパネル
        /// </summary>
        TeleportPanel,

        /// <summary>
        /// 既知のテレポートパネル
        /// </summary>
        LockedTeleportPanel,

        /// <summary>
        /// 敵遭遇パネル
        /// </summary>
        EncountEnemyPanel,

        /// <summary>
        /// イベント種別の最大
        /// </summary>
        Max,

        /// <summary>
        /// 無し
        /// </summary>
        NoEvent = -1
    };

    /// <summary>
    /// パネル番号
    /// </summary>
    public enum PanelID : int
    {
        /// <summary>
        /// パネル1
        /// </summary>
        Panel01 = 0,
        /// <summary>
        /// パネル2
        /// </summary>
        Panel02,
        /// <summary>
        /// パネル3
        /// </summary>
        Panel03,
        /// <summary>
        /// パネル4
        /// </summary>
        Panel04,
        /// <summary>
        /// パネル5
        /// </summary>
        Panel05,
        /// <summary>
        /// パネル6
        /// </summary>
        Panel06,
        /// <summary>
        /// パネル7
        /// </summary>
        Panel07,
        /// <summary>
        /// パネル8
        /// </summary>
        Panel08,
        /// <summary>
        /// パネル9
        /// </summary>
        Panel09,
        /// <summary>
        /// パネル10
        /// </summary>
        Panel10,
        /// <summary>
        /// パネル選択場の番号の最大
        /// </summary>
        Max,
        /// <summary>
        /// パネルの番号が無いとき
        /// </summary>
        Invalid = -1
    }
}
