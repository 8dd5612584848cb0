namespace Definition
{
    /// <summary>
    /// HPRecover follows Container as value 2. Max bounds the valid range and None (-1) is outside
    /// it.
    /// </summary>
    public enum GridEvent
    {
        Min = 0,
        // イベントなし
        NoEvent = 0,
        // 未知の宝箱
        Container,
        HPRecover,
        // エネミーパネル
        Enemy,
        // 原生生物とのふれあい
        Social,
        // ボス戦パネル
        Boss,
        // 乱入ボス戦パネル
        BossSide,
        // (仮) 乱入ボス
        IncidentBoss,
        // (仮) 乱入ドロップアイテム
        IncidentItemDrop,

        /// <summary>
        /// Max is one past the last event, so it equals the count of valid events.
        /// </summary>
        Max,
        // 非対応
        None = -1,
    }
}
