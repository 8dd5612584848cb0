/*
 * Protobuf table of battle effects: field 1 lists entries adding nothing to Base.Information.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Effect_Battle
{
	/// <summary>
	/// 戦闘のエフェクト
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
