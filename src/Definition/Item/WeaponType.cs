/*
 * Flags: Normal is 1 and Gamma, written as 2 << 0, is 2.
 */
using System;

namespace Definition.Item
{
[Flags]
public enum WeaponType
{
    None = 0,
    /// <summary>通常</summary>
    Normal = 1 << 0,
    /// <summary>ガンマ.</summary>
    Gamma = 2 << 0,
}
}
