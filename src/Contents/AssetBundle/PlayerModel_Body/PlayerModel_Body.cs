/*
 * Protobuf table of player body models: Format holds GenderPath strings and a Genders array, and
 * each Gender item wraps its own list of plain Base.Information entries.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerModel_Body
{
	/// <summary>
	/// プレイヤーのボディモデル
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public string[] GenderPath;

		[ProtoMember(2)]
		public Gender[] Genders;
	}

	/// <summary>
	/// 性別ごとの一覧
	/// </summary>
	[ProtoContract]
	public class Gender
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
	}
}
