/*
 * Protobuf-net table whose rows combine an unsigned SpAttackID, an integer Attribute and a float
 * ChargeTime, under tags 1, 2 and 3.
 */
using ProtoBuf;

namespace Contents.Regulation.TE_ChargeParameter
{
	/// <summary>
	/// テクニックのチャージ時間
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
		public uint SpAttackID;

		[ProtoMember(2)]
		public int Attribute;

		[ProtoMember(3)]
		public float ChargeTime;
	}
}
