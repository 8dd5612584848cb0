/*
 * Five byte-backed server mode flags. Each has two members, so the first is 0 and the second is 1.
 */
namespace Talreria.Common.O.Response
{
	public enum OxyBillingMode : byte
	{
		Disable,
		Enable,
	};

	public enum OxyMobileGameServerMode : byte
	{
		Normal,
		Maintenance,
	};

	public enum OxyMobileiACCombineMode : byte
	{
		Disable,
		Enable,
	};

	public enum OxyMobileiACDetachMode : byte
	{
		Disable,
		Enable,
	};

	public enum OxySyncMode : byte
	{
		PossibleToSync,
		InPossibleToSync,
	};
}
