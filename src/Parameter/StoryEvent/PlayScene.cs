/*
 * Story playback scenes 0 to 3; Max 4 equals their count, and None is -1.
 */
namespace Parameter.StoryEvent
{
    public enum PlayScene
    {
        Lobby_0 = 0,
        Quest_0 = 1,
        Quest_1 = 2,
        LookBack_0 = 3,
        Max = 4,
        None = -1
    }
}
