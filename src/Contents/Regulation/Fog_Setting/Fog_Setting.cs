/*
 * Protobuf-net list of fog settings, each row pairing a uint ID with a uint Type.
 */
using ProtoBuf;

namespace Contents.Regulation.Fog_Setting
{
	/// <summary>
	/// フォグ設定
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
		public uint ID;

		[ProtoMember(2)]
		public uint Type;
	}
}
