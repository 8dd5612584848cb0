/*
 * Protobuf table of boss-battle music: field 1 lists entries with only the Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.BGM_Boss
{
	/// <summary>
	/// ボス戦のBGM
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
