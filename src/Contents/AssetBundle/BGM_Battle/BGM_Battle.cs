/*
 * Protobuf table of battle music: field 1 lists entries adding nothing to Base.Information.
 */
using ProtoBuf;

namespace Contents.AssetBundle.BGM_Battle
{
	/// <summary>
	/// 戦闘のBGM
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
