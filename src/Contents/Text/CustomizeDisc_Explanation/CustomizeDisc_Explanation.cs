/*
 * Protobuf-net table whose rows hold three 16-bit integers, Sub, Index and ChangeID, each limited
 * to -32768 through 32767.
 */
using ProtoBuf;

namespace Contents.Text.CustomizeDisc_Explanation
{
	/// <summary>
	/// カスタマイズディスク説明文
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
		public short Sub;

		[ProtoMember(2)]
		public short Index;

		[ProtoMember(3)]
		public short ChangeID;
	}
}
