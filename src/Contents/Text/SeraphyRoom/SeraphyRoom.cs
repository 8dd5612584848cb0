/*
 * Protobuf-net table whose rows pair an Assign with an integer TextId; rows that share a TextId
 * stay separate elements, kept in array order.
 */
using ProtoBuf;

namespace Contents.Text.SeraphyRoom
{
	/// <summary>
	/// セラフィールームの台詞。同じTextIdの行で1つの台詞になる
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
		public int TextId;
	}
}
