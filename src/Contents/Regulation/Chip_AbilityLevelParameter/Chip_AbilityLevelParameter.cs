/*
 * Protobuf-net list of rows keyed by element, rarity and ability group, each flagging with
 * IsLevelUp whether that combination may level up.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_AbilityLevelParameter
{
	/// <summary>
	/// チップのアビリティレベルアップ可否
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
		public int Element;

		[ProtoMember(2)]
		public int Rarity;

		[ProtoMember(3)]
		public int AbilityGroup;

		[ProtoMember(4)]
		public bool IsLevelUp;
	}
}
