/*
 * Protobuf table of story-event effects: field 1 lists entries, each adding a FilePaths string
 * under its own tag 1.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Effect_StoryEvent
{
	/// <summary>
	/// ストーリーイベントのエフェクト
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
		[ProtoMember(1)]
		public string FilePaths;
	}
}
