/*
 * Protobuf-net list of enemy attachment settings, each row keyed by a uint EnemyServerID.
 */
using ProtoBuf;

namespace Contents.Regulation.EnemyAttachmentSetting
{
	/// <summary>
	/// 敵のアタッチメント設定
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
		public uint EnemyServerID;
	}
}
