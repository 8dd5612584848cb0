/*
 * Protobuf-net list of special-type abilities: each row has ID, Level, Rarity, an EffectType and
 * LineageType, and two generic int values, Value1 and Value2.
 */
using ProtoBuf;

namespace Contents.Regulation.Element_Special
{
	/// <summary>
	/// 特殊能力(特殊系)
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
		public int EffectType;

		[ProtoMember(5)]
		public int LineageType;

		[ProtoMember(6)]
		public int Value1;

		[ProtoMember(7)]
		public int Value2;
	}
}
