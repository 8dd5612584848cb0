/*
 * Protobuf-net table holding one Information record, not an array, with an energy cap, per-feeding
 * energy gain, a total level cap and a per-level experience array.
 */
using ProtoBuf;

namespace Contents.Regulation.Mag_EnergyLevelSetting
{
	/// <summary>
	/// マグのエネルギーとレベル
	/// </summary>
	[ProtoContract]
	public class Format : Base.Format
	{
		[ProtoMember(1)]
		public Information Information;
	}

	[ProtoContract]
	public class Information
	{
		[ProtoMember(1)]
		public int MaxEnergy;

		[ProtoMember(2)]
		public int IncEnergyByGiveFoodAtATime;

		[ProtoMember(3)]
		public int MagTotalLevelCap;

		[ProtoMember(4)]
		public int[] MagStatusLevelExp;
	}
}
