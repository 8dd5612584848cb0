/*
 * Protobuf-net table of Information rows, each with integers Kind and Type and an unsigned Rarity,
 * so Rarity cannot be negative.
 */
using ProtoBuf;

namespace Contents.Regulation.Mag_FoodSetting
{
	/// <summary>
	/// マグのエサ設定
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
		public uint Rarity;
	}
}
