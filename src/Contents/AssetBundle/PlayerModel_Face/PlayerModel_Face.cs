/*
 * Protobuf table of player face models nested three deep: Format lists Genders, each Gender lists
 * Races, and each Race lists entries that add a FaceNumber under their own tag 1; unlike the other
 * model tables, no path strings are kept.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerModel_Face
{
	/// <summary>
	/// プレイヤーの顔モデル
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Gender[] Genders;
	}

	/// <summary>
	/// 性別ごとの一覧
	/// </summary>
	[ProtoContract]
	public class Gender
	{
		[ProtoMember(1)]
		public Race[] Races;
	}

	/// <summary>
	/// 種族ごとの一覧
	/// </summary>
	[ProtoContract]
	public class Race
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
		[ProtoMember(1)]
		public uint FaceNumber;
	}
}
