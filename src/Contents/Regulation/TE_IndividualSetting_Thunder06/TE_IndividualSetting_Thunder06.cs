/*
 * Protobuf-net table whose Format lists rows, each with one byte ID under tag 1, within 0 to 255.
 */
using ProtoBuf;

namespace Contents.Regulation.TE_IndividualSetting_Thunder06
{
	/// <summary>
	/// テクニック個別設定 Thunder06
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
