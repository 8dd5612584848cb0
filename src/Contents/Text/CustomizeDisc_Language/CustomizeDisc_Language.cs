/*
 * Protobuf-net table whose rows pair a 16-bit EffectID and a Label with two format strings,
 * MeritFormat and DemeritFormat, plus two integers, Divide and Digit, under tags 5 and 6.
 */
using ProtoBuf;

namespace Contents.Text.CustomizeDisc_Language
{
	/// <summary>
	/// カスタマイズディスク効果の文言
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
		public short EffectID;

		[ProtoMember(2)]
		public string Label;

		[ProtoMember(3)]
		public string MeritFormat;

		[ProtoMember(4)]
		public string DemeritFormat;

		[ProtoMember(5)]
		public int Divide;

		[ProtoMember(6)]
		public int Digit;
	}
}
