/*
 * Wait durations for scratch animations, stored as plain enum integer values.
 */
namespace Definition.Scratch
{
    public enum ScrachAnimation
    {
        ScrachWaitTime = 60,
        ScrachWaitLongTime = 180,
        ACScrachWait = 30,
        ChipWaitTime = 100,
    }
}
