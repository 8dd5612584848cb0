/*
 * Protobuf-net list mapping each int SpAttackID to a float AttackCoeff for ghost attacks.
 */
using ProtoBuf;

namespace Contents.Regulation.Ghost_AttackCoeff
{
	/// <summary>
	/// ゴーストの攻撃係数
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
		public int SpAttackID;

		[ProtoMember(2)]
		public float AttackCoeff;
	}
}
