/*
 * Raid event states; Max, implicitly 3, counts None, NormalEvent and DPSEvent.
 */
namespace Talreria.Common.O.Response
{
	public enum RaidEventStatus : byte
	{
		None,
		NormalEvent,
		DPSEvent,
		Max,
	}
}
