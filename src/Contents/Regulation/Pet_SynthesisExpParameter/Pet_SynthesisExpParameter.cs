/*
 * Protobuf-net table of rows holding integers Kind, Rarety and IsLimitBreak under tags 1 to 3;
 * IsLimitBreak is stored as an int rather than a bool.
 */
using ProtoBuf;

namespace Contents.Regulation.Pet_SynthesisExpParameter
{
	/// <summary>
	/// ペット合成の経験値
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
		public int Kind;

		[ProtoMember(2)]
		public int Rarety;

		[ProtoMember(3)]
		public int IsLimitBreak;
	}
}
