/*
 * Protobuf-net list of booster special abilities: each row has ID, Level and Rarity, then seven
 * int stat values, Strike, FireArm, Technic, Defense, Reflexes, Mental and HP, at tags 4 through
 * 10.
 */
using ProtoBuf;

namespace Contents.Regulation.Element_Booster
{
	/// <summary>
	/// 特殊能力(ブースター系)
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
		public int Level;

		[ProtoMember(3)]
		public int Rarity;

		[ProtoMember(4)]
		public int Strike;

		[ProtoMember(5)]
		public int FireArm;

		[ProtoMember(6)]
		public int Technic;

		[ProtoMember(7)]
		public int Defense;

		[ProtoMember(8)]
		public int Reflexes;

		[ProtoMember(9)]
		public int Mental;

		[ProtoMember(10)]
		public int HP;
	}
}
