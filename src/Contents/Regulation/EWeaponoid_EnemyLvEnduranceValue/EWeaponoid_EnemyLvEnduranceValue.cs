/*
 * Protobuf-net list of enemy weaponoid endurance rows, one per uint EnemyLevel, so a level cannot
 * be negative.
 */
using ProtoBuf;

namespace Contents.Regulation.EWeaponoid_EnemyLvEnduranceValue
{
	/// <summary>
	/// 敵ウェポノイドのレベル別耐久値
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
		public uint EnemyLevel;
	}
}
