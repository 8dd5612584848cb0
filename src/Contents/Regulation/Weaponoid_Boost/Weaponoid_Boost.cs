/*
 * Protobuf-net table whose rows hold two groups of four integers: Chip_Kind, Chip_Type, Chip_Sub
 * and Chip_Index under tags 1 to 4, then Weapon_Kind, Weapon_Type, Weapon_Sub and Weapon_Index
 * under tags 5 to 8.
 */
using ProtoBuf;

namespace Contents.Regulation.Weaponoid_Boost
{
	/// <summary>
	/// ウェポノイドのブースト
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
		public int Chip_Kind;

		[ProtoMember(2)]
		public int Chip_Type;

		[ProtoMember(3)]
		public int Chip_Sub;

		[ProtoMember(4)]
		public int Chip_Index;

		[ProtoMember(5)]
		public int Weapon_Kind;

		[ProtoMember(6)]
		public int Weapon_Type;

		[ProtoMember(7)]
		public int Weapon_Sub;

		[ProtoMember(8)]
		public int Weapon_Index;
	}
}
