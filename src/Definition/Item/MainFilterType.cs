/*
 * Serializable main filter kinds numbered from None 0 to Weapon 6.
 */
using System;

namespace Definition.Item
{
[Serializable]
public enum MainFilterType
{
    None = 0,
    Awaking,
    Category,
    Element,
    Rare,
    Sex,
    Weapon,
}
}
