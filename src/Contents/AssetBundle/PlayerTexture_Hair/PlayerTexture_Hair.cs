/*
 * Flat protobuf-net table of hair textures, each keyed by an int Assign and carrying main and sub
 * texture information.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerTexture_Hair
{
	/// <summary>
	/// プレイヤーの髪テクスチャ
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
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
