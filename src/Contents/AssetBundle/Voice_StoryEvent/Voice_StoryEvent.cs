/*
 * Protobuf-net list of story event voice entries, using Base.Information unchanged through an
 * empty subclass.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Voice_StoryEvent
{
	/// <summary>
	/// ストーリーイベントのボイス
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
