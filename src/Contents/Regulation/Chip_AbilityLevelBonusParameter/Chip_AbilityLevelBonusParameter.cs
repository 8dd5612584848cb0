/*
 * Protobuf-net table holding one Information record rather than an array, with an int CostCPBonus
 * and a float CostProbabilityBonus.
 */
using ProtoBuf;

namespace Contents.Regulation.Chip_AbilityLevelBonusParameter
{
	/// <summary>
	/// チップのアビリティレベルごとのコストボーナス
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
		public int CostCPBonus;

		[ProtoMember(2)]
		public float CostProbabilityBonus;
	}
}
