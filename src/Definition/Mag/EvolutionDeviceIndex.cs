/*
 * A single fixed array index, 8; no other members are defined.
 */
namespace Definition.Mag
{
public enum EvolutionDeviceIndex
{
    MagResetDevice = 8,     // パートナーマグ進化再調整機の配列番号
}
}
