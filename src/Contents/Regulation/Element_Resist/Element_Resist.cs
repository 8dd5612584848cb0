/*
 * Protobuf-net list of resistance special abilities, each row giving ID, Level, Rarity, a resist
 * Type and a float ElValue.
 */
using ProtoBuf;

namespace Contents.Regulation.Element_Resist
{
	/// <summary>
	/// 特殊能力(耐性系)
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
		public int Type;

		[ProtoMember(5)]
		public float ElValue;
	}
}
