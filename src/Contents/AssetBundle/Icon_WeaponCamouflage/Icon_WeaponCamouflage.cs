/*
 * Protobuf table of weapon camouflage icons: field 1 lists entries with only Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Icon_WeaponCamouflage
{
	/// <summary>
	/// 武器迷彩のアイコン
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
