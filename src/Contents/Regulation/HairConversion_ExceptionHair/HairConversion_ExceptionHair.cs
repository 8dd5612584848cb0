/*
 * Protobuf-net list of hair conversion exceptions, each row tying an AccessoryNumber and
 * HairNumber to a ChangeHairNumber.
 */
using ProtoBuf;

namespace Contents.Regulation.HairConversion_ExceptionHair
{
	/// <summary>
	/// 髪型変換の例外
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
		public int AccessoryNumber;

		[ProtoMember(2)]
		public int HairNumber;

		[ProtoMember(3)]
		public int ChangeHairNumber;
	}
}
