/*
 * Protobuf-net table of Information rows, each storing one byte ID, which keeps IDs within 0 to
 * 255.
 */
using ProtoBuf;

namespace Contents.Regulation.PA_IndividualSetting_GunSlash09
{
	/// <summary>
	/// フォトンアーツ個別設定 GunSlash09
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
		public byte ID;
	}
}
