/*
 * Protobuf-net table of Information rows, each storing a byte ID under tag 1, with a ceiling of
 * 255.
 */
using ProtoBuf;

namespace Contents.Regulation.TE_IndividualSetting_Ice06
{
	/// <summary>
	/// テクニック個別設定 Ice06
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
