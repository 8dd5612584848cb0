/*
 * Protobuf-net list mapping each raid enemy's uint EnemyID to the string AtlasID of its name
 * texture.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_RaidNameTextureAssign
{
	/// <summary>
	/// レイド敵の名前テクスチャ
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information
	{
		[ProtoMember(1)]
		public uint EnemyID;

		[ProtoMember(2)]
		public string AtlasID;
	}
}
