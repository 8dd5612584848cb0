/*
 * Protobuf-net list giving, for each uint Rarity, the uint Payment count of grind items needed.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_GrindPayment
{
	/// <summary>
	/// ガンマ武器の強化アイテム必要数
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
		public uint Rarity;

		[ProtoMember(2)]
		public uint Payment;
	}
}
