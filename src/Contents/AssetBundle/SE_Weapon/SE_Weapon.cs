/*
 * Protobuf-net table grouped by weapon: Format pairs a WeaponPath string array with a Weapons
 * array, and each Weapon holds its own Information entries.
 */
using ProtoBuf;

namespace Contents.AssetBundle.SE_Weapon
{
	/// <summary>
	/// 武器のSE
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public string[] WeaponPath;

		[ProtoMember(2)]
		public Weapon[] Weapons;
	}

	/// <summary>
	/// 武器種ごとの一覧
	/// </summary>
	[ProtoContract]
	public class Weapon
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
	}
}
