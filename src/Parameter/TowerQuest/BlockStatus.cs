/*
 * Tower quest block states stored in one byte, from None 0 to NewRecord 4.
 */
namespace Parameter.TowerQuest
{
    public enum BlockStatus : byte
    {
        None = 0,
        New = 1,
        NotClear = 2,
        Cleared = 3,
        NewRecord = 4
    }
}
