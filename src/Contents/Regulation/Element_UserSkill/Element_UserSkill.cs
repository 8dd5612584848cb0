/*
 * Protobuf-net list of skill-activation abilities; field order differs from the other element
 * tables, with Type at tag 2 before Level and Rarity.
 */
using ProtoBuf;

namespace Contents.Regulation.Element_UserSkill
{
	/// <summary>
	/// 特殊能力(発動スキル系)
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
		public int ID;

		[ProtoMember(2)]
		public int Type;

		[ProtoMember(3)]
		public int Level;

		[ProtoMember(4)]
		public int Rarity;

		[ProtoMember(5)]
		public int EffectType;

		[ProtoMember(6)]
		public int LineageType;
	}
}
