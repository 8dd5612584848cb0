/*
 * Protobuf-net list of GWeapon grind info rows, each keyed by a string Tag.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_GrindInfo
{
	/// <summary>
	/// ガンマ武器の強化情報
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
	}
}
