/*
 * Protobuf-net table whose rows each store a single byte ID under tag 1, which keeps IDs within 0
 * to 255.
 */
using ProtoBuf;

namespace Contents.Regulation.TE_IndividualSetting_Dark07
{
	/// <summary>
	/// テクニック個別設定 Dark07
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
