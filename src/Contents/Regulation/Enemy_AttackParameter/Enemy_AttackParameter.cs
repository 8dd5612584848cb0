/*
 * Protobuf-net list of enemy attack parameter rows, each identified by a uint ID.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_AttackParameter
{
	/// <summary>
	/// 敵の攻撃パラメータ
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
