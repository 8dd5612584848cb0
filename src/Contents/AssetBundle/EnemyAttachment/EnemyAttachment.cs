/*
 * Protobuf table of enemy attachment assets: field 1 lists entries with only Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.EnemyAttachment
{
	/// <summary>
	/// 敵の付帯アセット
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
