/*
 * Ranks run from C (0) to S (3), so a larger value means a better result.
 */
namespace Definition
{
    // 当ステージまでで最も高い成績のランク
    // SaveDataでは、使い勝手の良いInt型で持つ必要がある
    public enum HighestResultRank
    {
        Min = 0,
        // ランク
        RankC = 0,
        RankB,
        RankA,
        RankS,
        Max,
        None = -1,
    }
}
