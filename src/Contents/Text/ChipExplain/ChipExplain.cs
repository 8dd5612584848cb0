/*
 * Protobuf-net table of rows each carrying only an Assign, a TypeBase that can arrive as any of
 * its five subclasses.
 */
using ProtoBuf;

namespace Contents.Text.ChipExplain
{
	/// <summary>
	/// チップ説明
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
		public Assign.TypeBase Assign;
	}
}
