namespace Definition.Item
{
public enum TradeItemSortType
{
    /// <summary>
    /// SortId is 0, and the other sorts follow in order up to Category at 7.
    /// </summary>
    SortId = 0,       //リストアップ順（手持ち順）
    Rarity,            // レア度
    Element,           // 属性
    Attack,            // 攻撃力
    Defence,           // 防御力
    ReinForce,         // 強化回数
    Ability,           // 特殊能力
    Category,          // 武器種
}
}
