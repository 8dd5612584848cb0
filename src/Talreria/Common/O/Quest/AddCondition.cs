namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// クエスト追加条件
    /// </summary>
    public enum AddCondition : byte
    {
        /// <summary>
        /// なし
        /// </summary>
        None = 0,
        /// <summary>
        /// HP減少適応
        /// </summary>
        DecreaseHP = 1,
        /// <summary>
        /// 通常攻撃無効
        /// </summary>
        NormalAttackInvalid = 2,
        /// <summary>
        /// ダメージ上限
        /// </summary>
        DamageLimit = 3,
        /// <summary>
        /// ダメージ１固定
        /// </summary>
        DamageValueOne = 4,
        /// <summary>
        /// バフォメットの爆弾のみ有効
        /// </summary>
        DamageBombOnly = 5,
        /// <summary>
        /// HP回復無効
        /// </summary>
        HPHealInvalid = 6,
        /// <summary>
        /// 性能値減少適応
        /// </summary>
        DecreaseAttribute = 7,
        /// <summary>
        /// アクティブ使用不可
        /// </summary>
        ActiveProhibit = 8,
        /// <summary>
        /// サポート使用不可
        /// </summary>
        SupportProhibit = 9,
        /// <summary>
        /// 状態異常付加
        /// </summary>
        AddAbnormalState = 10,
        /// <summary>
        /// 敵に有効な状態異常付加
        /// </summary>
        EnemyEffectiveAbnormal = 11,
        /// <summary>
        /// プレイヤーのCPが減少する
        /// </summary>
        PlayerReduceCP = 12,
        /// <summary>
        /// バフォメットの爆弾のみ有効 爆発範囲増大
        /// </summary>
        DamageBombEnhancement = 13,
    }
}
