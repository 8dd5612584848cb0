/*
 * Protobuf table of disk icons: field 1 lists entries adding nothing to Base.Information.
 */
using ProtoBuf;

namespace Contents.AssetBundle.Icon_Disk
{
	/// <summary>
	/// ディスクのアイコン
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
