/*
 * Protobuf table of player costume textures: Format holds GenderPath strings and a Genders array;
 * each Gender lists Textures, and each Texture pairs an int Assign with one main
 * TextureInformation and an array of sub ones.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerTexture_Costume
{
	/// <summary>
	/// プレイヤーの衣装テクスチャ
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
		public Texture[] Textures;
	}

	[ProtoContract]
	public class Texture
	{
		[ProtoMember(1)]
		public int Assign;

		[ProtoMember(2)]
		public Base.TextureInformation MainInformation;

		[ProtoMember(3)]
		public Base.TextureInformation[] SubInformation;
	}
}
