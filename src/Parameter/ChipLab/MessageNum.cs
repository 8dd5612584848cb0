/*
 * Numbers the chip grind and release guide and title messages, with None at zero.
 */
namespace Parameter.ChipLab
{
    public enum MessageNum
    {
        None = 0,

        GrindChipGuide01 = 1,

        GrindChipGuide02 = 2,

        GrindChipGuide03 = 3,

        ReleaseChipGuide01 = 4,

        ReleaseChipGuide02 = 5,

        GrindTitleName = 6,

        ReleaseTitleName = 7,
    }
}
