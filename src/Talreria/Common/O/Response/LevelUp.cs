/*
 * Byte flag: 0 for no level up, 1 for level up.
 */
namespace Talreria.Common.O.Response
{
    public enum LevelUp : byte
    {
        None = 0,
        LevelUp = 1,
    }
}
