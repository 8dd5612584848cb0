/*
 * Protobuf table of story-event ambient sound; field 1 lists entries with only Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.BGS_StoryEvent
{
	/// <summary>
	/// ストーリーイベントの環境音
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
