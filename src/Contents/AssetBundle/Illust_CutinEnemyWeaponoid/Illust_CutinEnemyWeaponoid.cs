/*
 * Protobuf table of enemy weaponoid cut-in illustrations: field 1 lists entries, each adding an
 * int Index under its own tag 1.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Illust_CutinEnemyWeaponoid
{
	/// <summary>
	/// 敵ウェポノイドのカットインのイラスト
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
		public int Index;
	}
}
