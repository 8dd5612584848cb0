/*
 * Protobuf-net list of chip evolution bonus rows, each keyed by a byte BeforeLv in 0 to 255.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_EvolutionBonusParameter
{
	/// <summary>
	/// チップの進化ボーナス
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
		public byte BeforeLv;
	}
}
