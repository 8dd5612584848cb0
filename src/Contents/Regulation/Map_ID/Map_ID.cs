/*
 * Protobuf-net table whose Information rows pair a string Assign (tag 1) with an integer Number
 * (tag 2).
 */
using ProtoBuf;

namespace Contents.Regulation.Map_ID
{
	/// <summary>
	/// ステージ名からマップ番号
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
		public string Assign;

		[ProtoMember(2)]
		public int Number;
	}
}
