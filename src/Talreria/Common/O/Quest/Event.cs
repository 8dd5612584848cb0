namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// パネルのイベント種別
    /// </summary>
     /// <remarks>
    /// この順にテーブル作ってあるのでいじらないでね
    /// </remarks>
    public enum Event : byte
    {
        /// <summary>
        /// 何もない
        /// </summary>
        None	= 0,

        /// <summary>
        /// 拾得
        /// </summary>
        ItemDrop	= 1,

        /// <summary>
        /// ギミック
        /// </summary>
        Gimmick		= 2,

        /// <summary>
        /// 敵
        /// </summary>
        Enemy		= 3,
        
        /// <summary>
        /// ソーシャル
        /// </summary>
        Social      = 4,

        /// <summary>
        /// ボスエリア
        /// </summary>
        Boss        = 5,

        /// <summary>
        /// ボスエリア開始時にボスに遷移する
        /// </summary>
        BothBossSides = 6,

        /// <summary>
        /// インシデントボスエリア
        /// </summary>
        IncidentBoss = 7,

        /// <summary>
        /// 共闘イベントのドロップエリア
        /// </summary>
        IncidentItemDrop = 8,

        /// <summary>
        /// キングラピーエリア系
        /// </summary>
        KingRappy = 9,

        /// <summary>
        /// 強制移動エリア(表示上は宝箱エリアになる システム系のみ使用)
        /// </summary>
        InpossibleToSelect = byte.MaxValue,
    }
}
