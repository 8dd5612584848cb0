/*
 * Story categories with explicit values 0 to 14; Season3 is 5, after Arles at 4.
 */
namespace Parameter.StoryEvent
{
    public enum StoryType
    {
        Season1 = 0,
        Season2 = 1,
        Side = 2,
        Special = 3,
        Arles = 4,
        Season3 = 5,
        /// <summary>
        /// SeriesQuest numbering starts at 2 here and reaches 10 at value 14.
        /// </summary>
        SeriesQuest2 = 6,
        SeriesQuest3 = 7,
        SeriesQuest4 = 8,
        SeriesQuest5 = 9,
        SeriesQuest6 = 10,
        SeriesQuest7 = 11,
        SeriesQuest8 = 12,
        SeriesQuest9 = 13,
        SeriesQuest10 = 14
    }
}
