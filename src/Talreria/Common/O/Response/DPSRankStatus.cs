/*
 * Rank movement states; Max, implicitly 3, counts Stay, Up and Down.
 */
namespace Talreria.Common.O.Response
{
    public enum DPSRankStatus :byte
    {
        Stay = 0,
        Up,
        Down,
        Max,
    }
}
