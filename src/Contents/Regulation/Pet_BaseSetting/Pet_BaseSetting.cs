/*
 * Protobuf-net table whose Information type declares no members, so every row serializes as an
 * empty message.
 */
using ProtoBuf;

namespace Contents.Regulation.Pet_BaseSetting
{
	/// <summary>
	/// ペットのレベル別基本設定(添字で引く)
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
