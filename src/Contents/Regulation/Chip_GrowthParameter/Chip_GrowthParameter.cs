/*
 * Protobuf-net list of per-level chip growth rows: each byte LV carries int arrays of Attributes,
 * HPs and CPs.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_GrowthParameter
{
	/// <summary>
	/// チップのレベル別成長値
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

		[ProtoMember(2)]
		public int[] Attributes;

		[ProtoMember(3)]
		public int[] HPs;

		[ProtoMember(4)]
		public int[] CPs;
	}
}
