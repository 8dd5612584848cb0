/*
 * Protobuf-net list giving each string Tag a uint Table array of cumulative grind requirements.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_GrindTable
{
	/// <summary>
	/// ガンマ武器の累積強化必要値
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
		public uint[] Table;
	}
}
