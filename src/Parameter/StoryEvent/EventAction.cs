/*
 * Story event screen actions, numbered implicitly from 0, so narration is 0 and SpriteTextureSepia
 * 7.
 */
namespace Parameter.StoryEvent
{
    public enum EventAction
    {
        narration,
        fadein_black,
        fadeout_black,
        mw_shake,
        fade_black,
        fade_white,
        title,
        SpriteTextureSepia
    }
}
