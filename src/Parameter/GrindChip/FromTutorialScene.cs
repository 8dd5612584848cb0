/*
 * Tutorial origin; none is -1, so fromTop is 0 and fromChips 1.
 */
namespace Parameter.GrindChip
{
    public enum FromTutorialScene
    {
        none = -1,
        fromTop,
        fromChips
    }
}
