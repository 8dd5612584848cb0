/*
 * Protobuf-net table whose Information rows each hold one string Assign under tag 1 and nothing
 * else.
 */
using ProtoBuf;

namespace Contents.Regulation.PSE_RatioParameter
{
	/// <summary>
	/// PSEの倍率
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
	}
}
