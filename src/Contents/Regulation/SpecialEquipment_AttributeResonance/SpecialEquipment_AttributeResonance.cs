/*
 * Protobuf-net table whose rows hold the four integers Kind, Type, Sub and Index under tags 1 to
 * 4, plus a float AttributeResonanceRate under tag 5.
 */
using ProtoBuf;

namespace Contents.Regulation.SpecialEquipment_AttributeResonance
{
	/// <summary>
	/// 特殊装備の属性共鳴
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
		public int Kind;

		[ProtoMember(2)]
		public int Type;

		[ProtoMember(3)]
		public int Sub;

		[ProtoMember(4)]
		public int Index;

		[ProtoMember(5)]
		public float AttributeResonanceRate;
	}
}
