/*
 * Flag bits: Normal is 1, Awaking is 2, and both together make 3.
 */
using System;

namespace Definition.Item
{
[Flags]
public enum AwakingType
{
    None = 0,                         // なんでもアリ
    Normal = 1 << 0,            // 通常
    Awaking = 1 << 1,           // 覚醒
}
}
