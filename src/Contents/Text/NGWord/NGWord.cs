/*
 * Protobuf-net table whose Information rows each hold one string Text under tag 1 and no key.
 */
using ProtoBuf;

namespace Contents.Text.NGWord
{
	/// <summary>
	/// NGワード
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
		public string Text;
	}
}
