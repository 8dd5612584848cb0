/*
 * Grind outcomes; 0 is success and 1 to 3 are the other results.
 */
namespace Talreria.Common.O.Response
{
    public enum GrindResult : int
    {
        Succeeded = 0,
        Fail_Zero = 1,
        Fail_Minus = 2,
        Lost = 3,
    }
}
