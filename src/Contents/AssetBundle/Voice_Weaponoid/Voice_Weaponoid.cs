/*
 * Protobuf-net list of weaponoid voice entries; unlike the other voice tables, each Information
 * adds a uint VoiceCategory.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Voice_Weaponoid
{
	/// <summary>
	/// ウェポノイドのボイス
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
		public uint VoiceCategory;
	}
}
