using System;

namespace Definition.Item
{
[Flags]
public enum SexType
{
    /// <summary>
    /// None is 0 and means no filter, so Male | Female is 3.
    /// </summary>
    None = 0,    // 選択なし
    Male = 1 << 0,  // 男性
    Female = 1 << 1,  // 女性
}
}
