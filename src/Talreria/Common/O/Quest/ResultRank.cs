/*
 * Int ranks 0 to 3, where RankC is 0 and RankS is 3.
 */
namespace Talreria.Common.O.Quest
{
	public enum ResultRank : int
	{
		RankC,
		RankB,
		RankA,
		RankS
	}
}
