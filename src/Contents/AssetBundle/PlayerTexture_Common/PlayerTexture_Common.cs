/*
 * Protobuf table of the player's shared textures: each Texture gives an assignment and a parts
 * type and points to four entries, diffuse, multi and two control, while Muscle and Fat keep
 * separate entry lists. Entries in this table add a Directory string, not the SubDirectory of
 * Base.TextureInformation.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerTexture_Common
{
	/// <summary>
	/// プレイヤーの共通テクスチャ。Muscle と Fat は FatMuscleID の順
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Texture[] Textures;

		[ProtoMember(2)]
		public Information[] Muscle;

		[ProtoMember(3)]
		public Information[] Fat;
	}

	[ProtoContract]
	public class Texture
	{
		[ProtoMember(1)]
		public int Assign;

		[ProtoMember(2)]
		public int PartsType;

		[ProtoMember(3)]
		public Information Diffuse;

		[ProtoMember(4)]
		public Information Multi;

		[ProtoMember(5)]
		public Information Control1;

		[ProtoMember(6)]
		public Information Control2;
	}

	/// <summary>
	/// ディレクトリ付きのテクスチャ情報
	/// </summary>
	[ProtoContract]
	public class Information : Base.Information
	{
		[ProtoMember(1)]
		public string Directory;
	}
}
