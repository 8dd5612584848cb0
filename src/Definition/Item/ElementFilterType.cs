using System;

namespace Definition.Item
{
[Flags]
public enum ElementFilterType
{
    /// <summary>
    /// None is 0 and means no element filter is set. Each element uses its own bit.
    /// </summary>
    None = 0,
    Fire = 1 << 0,  // 炎
    Ice = 1 << 1,  // 氷
    Thunder = 1 << 2,  // 雷
    Wind = 1 << 3,  // 風
    Light = 1 << 4,  // 光
    Dark = 1 << 5,  // 闇
}
}
