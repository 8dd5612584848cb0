/*
 * Whether a quest can be received, or why not, as values 0 to 2.
 */
namespace Parameter.Quest
{
    public enum QuestReceiveState
    {
        Receiveable = 0,
        OutOfTime = 1,
        NoRelease = 2
    }
}
