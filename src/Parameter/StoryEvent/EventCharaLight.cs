/*
 * Two character lighting states, On as 0 and Light as 1.
 */
namespace Parameter.StoryEvent
{
    public enum EventCharaLight
    {
        On,
        Light
    }
}
