/*
 * Protobuf-net list of link skill entries excluded from combination, each named by an int
 * ChipAbilityID.
 */
using ProtoBuf;

namespace Contents.Regulation.InvalidCombination_LinkSkillSetting
{
	/// <summary>
	/// リンクスキルの無効な組み合わせ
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
		public int ChipAbilityID;
	}
}
