/*
 * Sex filter choices where 0 means none; Num implicitly becomes 3.
 */
namespace Definition.MyShop
{
    public enum SelectSexType
    {
        NotSpecified = 0,	// 指定なし
        Male = 1, // 男性 
        Female = 2, // 女性 
        Num,
    }
}
