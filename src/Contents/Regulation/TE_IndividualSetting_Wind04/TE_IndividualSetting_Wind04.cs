/*
 * Protobuf-net table of Information rows, each storing a single byte ID under tag 1, spanning 0 to
 * 255.
 */
using ProtoBuf;

namespace Contents.Regulation.TE_IndividualSetting_Wind04
{
	/// <summary>
	/// テクニック個別設定 Wind04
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
