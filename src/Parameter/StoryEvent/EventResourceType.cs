/*
 * Story event resource kinds, implicitly numbered from 0 (BG) to 8 (BGS).
 */
namespace Parameter.StoryEvent
{
    public enum EventResourceType
    {
        BG,
        Character,
        Weaponoid,
        SE,
        BGM,
        Voice,
        UI,
        Effect,
        BGS
    }
}
