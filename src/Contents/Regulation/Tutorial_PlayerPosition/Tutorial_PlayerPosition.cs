/*
 * Protobuf-net table of Information rows, each with one unsigned ID under tag 1, which rules out
 * negative IDs.
 */
using ProtoBuf;

namespace Contents.Regulation.Tutorial_PlayerPosition
{
	/// <summary>
	/// チュートリアルのプレイヤーの位置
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
		public uint ID;
	}
}
