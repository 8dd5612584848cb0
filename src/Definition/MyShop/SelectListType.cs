/*
 * Category, SubCategory and Attribute list kinds; Num, implicitly 3, counts them.
 */
using System;

namespace Definition.MyShop
{
    public enum SelectListType
    {
        Category = 0,
        SubCategory = 1,
        Attribute = 2,
        Num,
    }
}
