/*
 * Protobuf table of tutorial illustrations; field 1 lists entries with only the Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Illust_Tutorial
{
	/// <summary>
	/// チュートリアルのイラスト
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information[] Information;
	}

	[ProtoContract]
	public class Information : Base.Information
	{
	}
}
