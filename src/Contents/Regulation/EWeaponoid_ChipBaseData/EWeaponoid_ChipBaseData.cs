/*
 * Protobuf-net list of enemy weaponoid chip base rows, each keyed by a uint EnemyServerID.
 */
using ProtoBuf;

namespace Contents.Regulation.EWeaponoid_ChipBaseData
{
	/// <summary>
	/// 敵ウェポノイドのチップ基本データ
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
		public uint EnemyServerID;
	}
}
