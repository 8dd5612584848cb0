/*
 * Protobuf-net list giving each string Tag a float Table array of grind multipliers.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_MagnificationTable
{
	/// <summary>
	/// ガンマ武器の強化倍率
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
		public string Tag;

		[ProtoMember(2)]
		public float[] Table;
	}
}
