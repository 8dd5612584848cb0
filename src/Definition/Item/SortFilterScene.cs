/*
 * Declares two index enums. SortFilterScene lists 14 scenes numbered 0 to 13, with Max 14, and
 * SortType lists 24 sort keys numbered 0 to 23, with Max 24; both use None = -1 outside the range.
 */
namespace Definition.Item
{
public enum SortFilterScene
{
    Min = 0,

    Equipment = Min,          // 装備シーン
    SaleChip,           // チップ販売シーン
    CGMainChip,         // CGメインチップ選択シーン
    CGMaterialChip,     // CGマテリアルチップ選択シーン
    CRMainChip,         // CRメインチップ選択シーン
    CRMaterialChip,     // CRマテリアルチップ選択シーン
    ChipLab,            // チップラボシーン
    PetChip,            // チップペット装備シーン
    ChipDepot,          // チップデポ
    Scratch,            // ボーナス交換
    ChildChip,          // 子チップ選択シーン
    DarkerBlast,        // DBマテリアル選択
    MaterialChip,       // チップラボ用のマテリアルチップ
    TradeShop,          // トレード

    Max,
    None = -1
}

/// <summary>
/// Appending a key just before Max keeps existing values; inserting one earlier shifts every later
/// value by one.
/// </summary>
public enum SortType
{
    Min = 0,

    GainOrder = Min,
    Favorite,
    Strike,
    FireArm,
    Technic,
    AttributeValue,
    Attribute,
    Category,
    HP,
    CP,
    IsEquip,
    MainAttack,
    StrikeDefense,
    FireArmDefense,
    TechnicDefense,
    Standard,
    Rarity,
    ChipID,
    Cost,
    Level,
    Price,
    SlotCost,
    Recommend,
    Grind,

    Max,
    None = -1
}
}
