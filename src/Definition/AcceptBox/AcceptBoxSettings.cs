/*
 * Defines one compile-time integer constant, ReceiveMax, fixed at 300.
 */
namespace Definition.AcceptBox
{
	public class AcceptBoxSettings
	{
		public const int ReceiveMax = 300;
	}
}
