/*
 * Protobuf-net list of ES-specific abnormal-state ability rows, each identified only by an int ID.
 */
using ProtoBuf;

namespace Contents.Regulation.Element_AbnormalEsCustom
{
	/// <summary>
	/// 特殊能力(状態異常系・ES独自)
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
		public int ID;
	}
}
