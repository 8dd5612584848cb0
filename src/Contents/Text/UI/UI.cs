/*
 * Protobuf-net table whose rows pair a polymorphic Assign (tag 1) with a Text string (tag 2).
 */
using ProtoBuf;

namespace Contents.Text.UI
{
	/// <summary>
	/// UIで使う文言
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
		public string Text;
	}
}
