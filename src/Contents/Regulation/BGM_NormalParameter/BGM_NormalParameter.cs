/*
 * Protobuf-net list of map BGM entries, each holding a uint Number at tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.BGM_NormalParameter
{
	/// <summary>
	/// マップのBGM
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
		public uint Number;
	}
}
