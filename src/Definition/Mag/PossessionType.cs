/*
 * Possession bounds: PossessionMin is 0 and PossessionMax is 20.
 */
namespace Definition.Mag
{
public enum PossessionType //所有限界値.
{
    PossessionMin = 0,
    PossessionMax = 20,
}
}
