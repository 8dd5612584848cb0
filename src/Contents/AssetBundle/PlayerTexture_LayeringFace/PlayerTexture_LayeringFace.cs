/*
 * Protobuf-net table of layered face textures grouped only by gender, with no race level unlike
 * the face table, and each Texture keyed by a paint number.
 */
using ProtoBuf;

namespace Contents.AssetBundle.PlayerTexture_LayeringFace
{
	/// <summary>
	/// プレイヤーの顔化粧テクスチャ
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
		public Texture[] Textures;
	}

	[ProtoContract]
	public class Texture
	{
		[ProtoMember(1)]
		public uint PaintNumber;

		[ProtoMember(2)]
		public Base.TextureInformation MainInformation;

		[ProtoMember(3)]
		public Base.TextureInformation[] SubInformation;
	}
}
