/*
 * Protobuf-net table of rows holding integers Rarety, Element and IsLimitBreak; IsLimitBreak is an
 * int rather than a bool, so it can hold values other than 0 and 1.
 */
using ProtoBuf;

namespace Contents.Regulation.Pet_SynthesisChipSetting
{
	/// <summary>
	/// ペット合成のチップ設定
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
		public int Rarety;

		[ProtoMember(2)]
		public int Element;

		[ProtoMember(3)]
		public int IsLimitBreak;
	}
}
