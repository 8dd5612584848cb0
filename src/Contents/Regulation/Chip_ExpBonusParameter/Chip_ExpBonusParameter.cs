/*
 * Protobuf-net list of chip experience bonus rows, each keyed by a byte LV, so at most 256 levels.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_ExpBonusParameter
{
	/// <summary>
	/// チップの経験値ボーナス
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
