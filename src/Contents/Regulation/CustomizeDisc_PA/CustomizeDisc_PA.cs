/*
 * Protobuf-net list of customize disc recipes, each naming an item by ItemSub and ItemIndex with a
 * RecipeType, RecipeLank and min, max and size triples for merit, demerit and effect.
 */
using ProtoBuf;

namespace Contents.Regulation.CustomizeDisc_PA
{
	/// <summary>
	/// カスタマイズディスク(フォトンアーツ)のレシピ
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
		public short ItemSub;

		[ProtoMember(2)]
		public short ItemIndex;

		[ProtoMember(3)]
		public short RecipeType;

		[ProtoMember(4)]
		public short RecipeLank;

		/// <summary>
		/// All fields are short, so each value must fit in -32768 to 32767.
		/// </summary>
		[ProtoMember(5)]
		public short MeritMin;

		[ProtoMember(6)]
		public short MeritMax;

		[ProtoMember(7)]
		public short MeritSize;

		[ProtoMember(8)]
		public short DemeritMin;

		[ProtoMember(9)]
		public short DemeritMax;

		[ProtoMember(10)]
		public short DemeritSize;

		[ProtoMember(11)]
		public short EffectMin;

		[ProtoMember(12)]
		public short EffectMax;

		[ProtoMember(13)]
		public short EffectSize;
	}
}
