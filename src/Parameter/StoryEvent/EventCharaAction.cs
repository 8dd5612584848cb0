/*
 * Character actions in story events, implicitly numbered from 0 (fadein) to 6 (silhouette).
 */
namespace Parameter.StoryEvent
{
    public enum EventCharaAction
    {
        fadein,
        fadeout,
        cut,
        shake,
        slidein_right,
        slidein_left,
        silhouette
    }
}
