/*
 * Pairs an event ID with its bonus point count.
 */
namespace Parameter.Account
{
	public class BonusPoint
	{
		public long eventID;

		public uint bonusPoint;
	}
}
