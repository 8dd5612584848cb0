/*
 * Protobuf-net list of chip ability definitions, one Information per ability with 29 tagged fields
 * covering cost, placement and end timing, cool time, target and function parameters.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_AbilityParameter
{
	/// <summary>
	/// チップのアビリティパラメータ(アクティブ・サポート)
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
		/// <summary>
		/// Tags 1 to 29 fix the wire layout; renumbering or reusing one misreads existing data.
		/// </summary>
		[ProtoMember(1)]
		public uint ID;

		[ProtoMember(2)]
		public int AbilityID;

		[ProtoMember(3)]
		public int MaxLV;

		[ProtoMember(4)]
		public int Type;

		/// <summary>
		/// Bool arrays whose length comes from the stored data; an empty array may read back as
		/// null.
		/// </summary>
		[ProtoMember(5)]
		public bool[] LimitWeapons;

		[ProtoMember(6)]
		public bool[] BonusClasses;

		[ProtoMember(7)]
		public bool RepeatForbid;

		[ProtoMember(8)]
		public int CostCP;

		[ProtoMember(9)]
		public float CostProb;

		[ProtoMember(10)]
		public int PutTiming;

		[ProtoMember(11)]
		public int PutTimingDmHp;

		[ProtoMember(12)]
		public int PutTimingDmVar;

		[ProtoMember(13)]
		public int PutTimingDeadHp;

		[ProtoMember(14)]
		public int CoolTime;

		[ProtoMember(15)]
		public int EndTiming;

		[ProtoMember(16)]
		public int EndTimingValue;

		[ProtoMember(17)]
		public int Terget;

		[ProtoMember(18)]
		public int Func;

		/// <summary>
		/// Each function block is two int param types followed by three float params; the boost
		/// block at tags 24 to 28 repeats that shape.
		/// </summary>
		[ProtoMember(19)]
		public int FuncParamType1;

		[ProtoMember(20)]
		public int FuncParamType2;

		[ProtoMember(21)]
		public float FuncParam1;

		[ProtoMember(22)]
		public float FuncParam2;

		[ProtoMember(23)]
		public float FuncParam3;

		[ProtoMember(24)]
		public int FuncBoostParamType1;

		[ProtoMember(25)]
		public int FuncBoostParamType2;

		[ProtoMember(26)]
		public float FuncBoostParam1;

		[ProtoMember(27)]
		public float FuncBoostParam2;

		[ProtoMember(28)]
		public float FuncBoostParam3;

		[ProtoMember(29)]
		public int AbilityEffectId;
	}
}
