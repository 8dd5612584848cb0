/*
 * Protobuf-net list of evolution material rows, each holding an int Idx at tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.EvolutionMaterial
{
	/// <summary>
	/// 進化素材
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
		public int Idx;
	}
}
