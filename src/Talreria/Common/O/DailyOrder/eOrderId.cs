/*
 * Order period kinds, explicitly numbered 0 to 3 as int values.
 */
namespace Talreria.Common.O.DailyOrder
{
    public enum eOrderId : int
    {
        Daily    = 0,
        Weekly   = 1,
        Achieve  = 2,
        Seasonal = 3,
    };
}
