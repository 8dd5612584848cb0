/*
 * Protobuf-net table whose Information type declares no members, so each row serializes with no
 * fields.
 */
using ProtoBuf;

namespace Contents.Regulation.TE_BaseParameter
{
	/// <summary>
	/// テクニックの基本パラメータ(添字で引く)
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
	}
}
