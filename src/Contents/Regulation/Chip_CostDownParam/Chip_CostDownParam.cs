/*
 * Protobuf-net list mapping each GrindNum to an int array of DownCosts, one row per grind value.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_CostDownParam
{
	/// <summary>
	/// 強化値別のチップコストダウン量
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information
	{
		[ProtoMember(1)]
		public int GrindNum;

		[ProtoMember(2)]
		public int[] DownCosts;
	}
}
