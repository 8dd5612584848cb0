/*
 * Byte-sized report kinds, with None at 0 followed by three report types.
 */
namespace Talreria.Common.O.Quest
{
	public enum ReportKind : byte
	{
		None,
		Arrival,
		NewRecord,
		LocalRanking
	}
}
