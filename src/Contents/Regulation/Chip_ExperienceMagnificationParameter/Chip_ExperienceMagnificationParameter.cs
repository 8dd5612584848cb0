/*
 * Protobuf-net list of chip experience multiplier rows, each keyed by a byte LV from 0 to 255.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_ExperienceMagnificationParameter
{
	/// <summary>
	/// チップの経験値倍率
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
