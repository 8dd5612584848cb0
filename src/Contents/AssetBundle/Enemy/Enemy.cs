/*
 * Protobuf table of enemies: field 1 lists entries adding nothing to Base.Information.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Enemy
{
	/// <summary>
	/// 敵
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
