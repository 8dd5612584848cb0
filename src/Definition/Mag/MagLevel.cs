/*
 * Mag level thresholds at 0, 30 and 100, in ascending order.
 */
namespace Definition.Mag
{
public enum MagLevel
{
    /// <summary>初期レベル.</summary>
    Initial = 0,
    /// <summary>第1レベル.</summary>
    Evolution1 = 30,
    /// <summary>第2レベル.</summary>
    Evolution2 = 100,
}
}
