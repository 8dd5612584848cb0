/*
 * Protobuf-net table whose Format holds Information rows, each carrying one integer Index under
 * tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.WeaponSpecific
{
	/// <summary>
	/// 武器特有パラメータ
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
		public int Index;
	}
}
