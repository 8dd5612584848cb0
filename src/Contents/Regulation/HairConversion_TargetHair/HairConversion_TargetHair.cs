/*
 * Protobuf-net list of hair styles targeted by conversion, each a uint Number with a byte Target.
 */
using ProtoBuf;

namespace Contents.Regulation.HairConversion_TargetHair
{
	/// <summary>
	/// 髪型変換の対象髪型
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
		public uint Number;

		[ProtoMember(2)]
		public byte Target;
	}
}
