/*
 * Protobuf-net table whose rows pair a 64-bit MasterNO with an int array ModelID, so one row can
 * list any number of model IDs.
 */
using ProtoBuf;

namespace Contents.Regulation.WeaponAvatarModel
{
	/// <summary>
	/// 武器のアバターモデル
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
		public long MasterNO;

		[ProtoMember(2)]
		public int[] ModelID;
	}
}
