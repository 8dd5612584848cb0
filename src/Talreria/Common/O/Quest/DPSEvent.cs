/*
 * DPS event page and rank-mode selectors, each byte-backed and starting at 0.
 */
namespace Talreria.Common.O.Quest
{
    public enum DPSEventPage : byte{
        Top,
        Ranking,
    }

    public enum DPSRankMode : byte 
    {
        TopRank = 0,
        SelfRank = 1,
    }
}
