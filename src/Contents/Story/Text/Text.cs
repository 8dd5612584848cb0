/*
 * Protobuf-net table whose Information rows each hold one PlaySceneNo, stored as a string rather
 * than a number.
 */
using ProtoBuf;

namespace Contents.Story.Text
{
	/// <summary>
	/// シナリオテキスト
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
		public string PlaySceneNo;
	}
}
