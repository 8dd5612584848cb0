namespace Definition.MyShop
{
/// <summary>
/// カテゴリ
/// </summary>
public enum SelectCategoryType
{
    /// <summary>
    /// 未指定
    /// </summary>
    NotSpecified = 0,
    /// <summary>
    /// 武器
    /// </summary>
    Weapon,
    /// <summary>
    /// 新武器
    /// </summary>
    NewWeapon,
    /// <summary>
    /// 全武器
    /// </summary>
    AllWeapon,
    /// <summary>
    /// ユニット
    /// </summary>
    Unit,
    /// <summary>
    /// リング
    /// </summary>
    Ring,
    /// <summary>
    /// 装備品
    /// </summary>
    CostumeParts,
    /// <summary>
    /// 衣装
    /// </summary>
    LayeredCostume,
    /// <summary>
    /// 武器迷彩
    /// </summary>
    Camouflage,
    /// <summary>
    /// その他
    /// </summary>
    Item,
    /// <summary>
    /// ディスク
    /// </summary>
    Disc,
    /// <summary>
    /// カスタマイズディスク
    /// </summary>
    CustomizeDisc,
    /// <summary>
    ///  部屋アイテム
    /// </summary>
    RoomGoods,
    /// <summary>
    /// 依頼アイテム
    /// </summary>
    OrderItem,
    /// <summary>
    /// 幼生体
    /// </summary>
    PetEgg,
    /// <summary>
    /// キャンディ
    /// </summary>
    PetCandy,
    /// <summary>
    /// 素材
    /// </summary>
    Gatherer,
    /// <summary>
    /// 料理
    /// </summary>
    Cooking,
    /// <summary>
    /// そのほか
    /// </summary>
    Other,

    /// <summary>
    /// 要素数
    /// </summary>
    Num
}
}
