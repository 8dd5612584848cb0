/*
 * Protobuf-net list assigning a string Tag to each rarity band from MinRarity to MaxRarity, stored
 * as signed ints.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_GrindRarityTable
{
	/// <summary>
	/// ガンマ武器のレアリティ帯とタグ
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
		public int MinRarity;

		[ProtoMember(2)]
		public int MaxRarity;

		[ProtoMember(3)]
		public string Tag;
	}
}
