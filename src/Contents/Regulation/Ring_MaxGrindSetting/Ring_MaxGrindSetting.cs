/*
 * Protobuf-net table of Information rows, each pairing an integer ID with an unsigned Value, which
 * cannot be negative.
 */
using ProtoBuf;

namespace Contents.Regulation.Ring_MaxGrindSetting
{
	/// <summary>
	/// リングの最大強化値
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
		public int ID;

		[ProtoMember(2)]
		public uint Value;
	}
}
