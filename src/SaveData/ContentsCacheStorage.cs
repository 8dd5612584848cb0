using ProtoBuf;

namespace SaveData
{
	/// <summary>
	/// Cached content, written by Filer through its serializer callbacks (protobuf), then masked.
	/// An empty version with null contents means nothing is cached.
	/// </summary>
	[ProtoContract]
	public class ContentsCacheStorage
	{
		[ProtoMember(1)]
		public string version;

		[ProtoMember(2)]
		public byte[] contents;
	}
}
