/*
 * Protobuf-net list of story event entries whose Information type adds no members to
 * Base.Information.
 */
using ProtoBuf;

namespace Contents.AssetBundle.SE_StoryEvent
{
	/// <summary>
	/// ストーリーイベントのSE
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
	}
}
