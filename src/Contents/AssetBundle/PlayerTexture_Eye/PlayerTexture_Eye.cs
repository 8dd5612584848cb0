/*
 * Protobuf table of player eye textures nested by gender then race: Format keeps GenderPath and
 * RacePath strings beside the Genders array, each Gender lists Races, and each Race lists
 * Textures. Each Texture holds a face number and a paint number with one main TextureInformation
 * and an array of sub ones.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerTexture_Eye
{
	/// <summary>
	/// プレイヤーの目テクスチャ
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public string[] GenderPath;

		[ProtoMember(2)]
		public string[] RacePath;

		[ProtoMember(3)]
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
		public Texture[] Textures;
	}

	[ProtoContract]
	public class Texture
	{
		[ProtoMember(1)]
		public uint FaceNumber;

		[ProtoMember(2)]
		public uint PaintNumber;

		[ProtoMember(3)]
		public Base.TextureInformation MainInformation;

		[ProtoMember(4)]
		public Base.TextureInformation[] SubInformation;
	}
}
