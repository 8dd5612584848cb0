/*
 * Debug outcome overrides; None, at 0, leaves the result unforced.
 */
namespace Talreria.Common.O.Leisure
{
    public enum DebugTypes
    {
        None,

        ForceWin,
        ForceLose,
    }
}
