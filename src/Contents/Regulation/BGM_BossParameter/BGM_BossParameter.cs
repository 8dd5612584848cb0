/*
 * Protobuf-net list of boss BGM entries, each identified by an int EnemyID at tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.BGM_BossParameter
{
	/// <summary>
	/// ボスのBGM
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
		public int EnemyID;
	}
}
