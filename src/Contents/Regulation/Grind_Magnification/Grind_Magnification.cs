/*
 * Protobuf-net list giving each string Assign an int array Val of multipliers per grind value.
 */
using ProtoBuf;

namespace Contents.Regulation.Grind_Magnification
{
	/// <summary>
	/// 強化値ごとの強化倍率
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
		public string Assign;

		[ProtoMember(2)]
		public int[] Val;
	}
}
