/*
 * Experience prize kinds, with None at -1 below Normal at zero.
 */
namespace Parameter.GrindChip
{
    public enum ExpPrizeType
    {
        None = -1,
        Normal = 0,
        Double = 1,
        Triple = 2
    }
}
