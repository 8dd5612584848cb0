/*
 * Ring subcategory filter; 0 means unspecified and Num implicitly equals 3.
 */
namespace Definition.MyShop
{
    public enum SubCategoryRing
    {
        NotSpecified = 0,	// 指定なし
        LRing = 1, // L型指輪
        RRing = 2, // R型指輪
        Num,
    }
}
