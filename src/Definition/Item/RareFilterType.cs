/*
 * Rarity flags where RN is bit N-1: R1 is 1, R15 is 16384, and R1 combined with R3 is 5.
 */
using System;

namespace Definition.Item
{
[Flags]
public enum RareFilterType
{
    None = 0,

    R1 = 1 << 0,
    R2 = 1 << 1,
    R3 = 1 << 2,
    R4 = 1 << 3,
    R5 = 1 << 4,
    R6 = 1 << 5,
    R7 = 1 << 6,
    R8 = 1 << 7,
    R9 = 1 << 8,
    R10 = 1 << 9,
    R11 = 1 << 10,
    R12 = 1 << 11,
    R13 = 1 << 12,
    R14 = 1 << 13,
    R15 = 1 << 14
}
}
