/*
 * Origin of entry into release chip detail; None is -1, Main 0.
 */
namespace Parameter.ReleaseChip
{
    public enum FromChipDetail
    {
        None = -1,
        Main = 0,
        Info = 1
    }
}
