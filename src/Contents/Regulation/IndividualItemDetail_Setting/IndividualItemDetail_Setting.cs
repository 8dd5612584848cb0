/*
 * Protobuf-net list of items given individual detail settings, each item identified by the Kind,
 * Type, Sub and Index quadruple of ints.
 */
using ProtoBuf;

namespace Contents.Regulation.IndividualItemDetail_Setting
{
	/// <summary>
	/// アイテム詳細の個別設定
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
		public int Kind;

		[ProtoMember(2)]
		public int Type;

		[ProtoMember(3)]
		public int Sub;

		[ProtoMember(4)]
		public int Index;
	}
}
