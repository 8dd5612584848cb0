namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Values come from order: Special 0 up to StoryEp3 5.
    /// </summary>
    public enum GetQuestType :byte
    {
        Special,
        /// <summary>
        /// 緊急Quest
        /// </summary>
        Urgnet,
        /// <summary>
        /// アークスQuest
        /// </summary>
        Arks,
        /// <summary>
        /// Story episode 1
        /// </summary>
        StoryEp1,
        /// <summary>
        /// Story episode 2
        /// </summary>
        StoryEp2,

        /// <summary>
        /// Is 5, one past StoryEp2.
        /// </summary>
        StoryEp3,
    }
}
