/*
 * Protobuf-net table whose rows each hold only an Assign, which can come back as any of the five
 * TypeBase subclasses.
 */
using ProtoBuf;

namespace Contents.Text.Illustrator
{
	/// <summary>
	/// チップ図鑑（画家先生）の台詞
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
