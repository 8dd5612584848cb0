/*
 * Protobuf-net list of enemy weaponoid chip ability rows, each identified by an int AbilityID.
 */
using ProtoBuf;

namespace Contents.Regulation.EWeaponoid_ChipAbilityData
{
	/// <summary>
	/// 敵ウェポノイドのチップアビリティ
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
		public int AbilityID;
	}
}
