/*
 * Story modes 0 to 3; Max, implicitly 4, counts them.
 */
namespace Talreria.Common.O.Quest
{
	public enum StoryEpisodeMode
	{
		Arks = 0,
		Ep1 = 1,
		Ep2 = 2,
		Ep3 = 3,
		Max,
	}
}
