/*
 * Protobuf-net list of enemy weaponoid barrier attack coefficient rows, each keyed by a string
 * AttackSpecificID.
 */
using ProtoBuf;

namespace Contents.Regulation.EWeaponoid_BarrierAtkCoeff
{
	/// <summary>
	/// 敵ウェポノイドのバリア攻撃係数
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
		public string AttackSpecificID;
	}
}
