using System;

namespace Definition.Item
{
/// <summary>
/// Each category takes its own bit, so several can be combined. For example, Weapon | Addon is 5.
/// </summary>
[Flags]
public enum CategoryFilterType
{
    /// <summary>
    /// None is 0 and means no filter, so everything passes. HasFlag(None) is always true.
    /// </summary>
    None = 0,                         // なんでもアリ
    Weapon = 1 << 0,            // 武器
    WeaponCamouflage = 1 << 1,  // 武器カモフラ
    Addon = 1 << 2,             // アドオン
    Costume = 1 << 3,           // 衣装
    Parts = 1 << 4,             // パーツ
    Item = 1 << 5,              // その他
    PetEgg = 1 << 6,            // 幼生体
    Key = 1 << 7,               // キー
    Disc = 1 << 8,              // ディスク
    /// <summary>
    /// Gadget is the highest bit, 512.
    /// </summary>
    Gadget = 1 << 9,            // ガジェット
}
}
