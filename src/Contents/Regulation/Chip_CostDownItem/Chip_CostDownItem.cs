/*
 * Protobuf-net list naming items by Kind, Type, Sub and Index, each with the CostDownLv it applies
 * to chip cost down.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_CostDownItem
{
	/// <summary>
	/// チップコストダウン対象のアイテム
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

		[ProtoMember(5)]
		public int CostDownLv;
	}
}
