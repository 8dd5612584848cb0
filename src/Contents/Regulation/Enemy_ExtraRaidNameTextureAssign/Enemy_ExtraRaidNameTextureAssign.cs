/*
 * Protobuf-net list mapping a uint EnemyIDServer to a name texture AtlasID; the key field is named
 * differently from the raid table's EnemyID.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_ExtraRaidNameTextureAssign
{
	/// <summary>
	/// エクストラレイド敵の名前テクスチャ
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
		public uint EnemyIDServer;

		[ProtoMember(2)]
		public string AtlasID;
	}
}
