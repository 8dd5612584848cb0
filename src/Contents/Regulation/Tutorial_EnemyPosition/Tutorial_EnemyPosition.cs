/*
 * Protobuf-net table whose Format carries Information rows, each holding an unsigned ID under tag
 * 1, so IDs cannot be negative.
 */
using ProtoBuf;

namespace Contents.Regulation.Tutorial_EnemyPosition
{
	/// <summary>
	/// チュートリアルの敵の位置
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
