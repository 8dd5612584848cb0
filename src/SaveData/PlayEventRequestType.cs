/*
 * Event play request kinds, Default 0 through isRoot 3, with Max 4 as their count.
 */
namespace SaveData
{
    public enum PlayEventRequestType
    {
        Default = 0,
        isBondsUP = 1,
        isTrue = 2,
        isRoot = 3,
        Max = 4
    }
}
