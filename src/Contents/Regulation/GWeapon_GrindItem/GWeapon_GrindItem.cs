/*
 * Protobuf-net list linking each string Tag to a grind item identified by the Kind, Type, Sub and
 * Index quadruple of ints.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_GrindItem
{
	/// <summary>
	/// ガンマ武器の強化アイテム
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
		public string Tag;

		[ProtoMember(2)]
		public int Kind;

		[ProtoMember(3)]
		public int Type;

		[ProtoMember(4)]
		public int Sub;

		[ProtoMember(5)]
		public int Index;
	}
}
