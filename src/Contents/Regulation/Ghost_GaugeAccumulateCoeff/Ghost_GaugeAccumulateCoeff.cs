/*
 * Protobuf-net list of ghost gauge accumulation rows, each keyed by a string AttackSpecificID.
 */
using ProtoBuf;

namespace Contents.Regulation.Ghost_GaugeAccumulateCoeff
{
	/// <summary>
	/// ゴーストのゲージ蓄積係数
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
		public string AttackSpecificID;
	}
}
