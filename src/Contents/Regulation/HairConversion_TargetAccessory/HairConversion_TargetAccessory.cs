/*
 * Protobuf-net list of accessories targeted by hair conversion, each given by a uint Number.
 */
using ProtoBuf;

namespace Contents.Regulation.HairConversion_TargetAccessory
{
	/// <summary>
	/// 髪型変換の対象アクセサリー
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
	}
}
