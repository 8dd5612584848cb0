/*
 * Protobuf table of story-event UI illustrations; field 1 lists entries with only Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Illust_StoryEventUI
{
	/// <summary>
	/// ストーリーイベントのUIのイラスト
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
