/*
 * Protobuf-net list whose rows each hold a ulong array of MasterNo values.
 */
using ProtoBuf;

namespace Contents.Regulation.GWeapon_List
{
	/// <summary>
	/// ガンマ武器の一覧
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
		public ulong[] MasterNo;
	}
}
