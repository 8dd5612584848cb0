/*
 * Protobuf table of middle-size drop icons: field 1 lists entries with only Base.Information
 * fields.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Icon_DropMiddle
{
	/// <summary>
	/// ドロップ(中)のアイコン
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
