/*
 * Protobuf table of story-event character illustrations; field 1 lists entries with only
 * Base.Information fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Illust_StoryEventCharacter
{
	/// <summary>
	/// ストーリーイベントの立ち絵のイラスト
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
