/*
 * Defines one compile-time integer constant, meterMax, fixed at 10000.
 */
namespace Definition.CollectSearch
{
	public class CollectSearchSettings
	{
		public const int meterMax = 10000;
	}
}
