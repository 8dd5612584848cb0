/*
 * Protobuf-net table whose rows pair a polymorphic Assign with Name and Explain strings, under
 * tags 1 to 3.
 */
using ProtoBuf;

namespace Contents.Text.Explain
{
	/// <summary>
	/// 名称と説明文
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

		[ProtoMember(2)]
		public string Name;

		[ProtoMember(3)]
		public string Explain;
	}
}
