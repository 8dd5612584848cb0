/*
 * Panel event kinds 0 to 3; NoEvent is -1.
 */
namespace Definition
{
    // パネルイベント種別
    public enum PanelEventTypeID : int
    {
        // 素材ボーナス
        BonusPanel = 0,
        TeleportPanel = 1,
        // ロックしているテレポーター
        LockedTeleportPanel = 2,
        // エネミーに遭遇する区域
        EncountEnemyPanel = 3,
        /// <summary>
        /// Max is 4, one past EncountEnemyPanel.
        /// </summary>
        Max = 4,

        // なにもしない
        NoEvent = -1,
    }
}
