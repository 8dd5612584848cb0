/*
 * Protobuf-net table whose rows hold one polymorphic Assign, read back as whichever TypeBase
 * subclass was written.
 */
using ProtoBuf;

namespace Contents.Text.Charged
{
	/// <summary>
	/// 報酬アイテムのフレーバーテキスト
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
