/*
 * Protobuf-net list of chip grind payment rows keyed by a byte LV, so levels above 255 cannot be
 * stored.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_GrindPaymentParameter
{
	/// <summary>
	/// チップの強化費用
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
		public byte LV;
	}
}
