/*
 * Protobuf-net list mapping each uint enemy ID to a string AtlasID for another-type enemies.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_AnotherTypeCategory
{
	/// <summary>
	/// 別タイプ敵のアトラス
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
		public uint ID;

		[ProtoMember(2)]
		public string AtlasID;
	}
}
