/*
 * Protobuf-net table whose rows hold only an unsigned AccumulationExp, so a row's place in the
 * array is all that tells rows apart.
 */
using ProtoBuf;

namespace Contents.Regulation.Ring_LevelExpSetting
{
	/// <summary>
	/// リングのレベル別累積経験値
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
		public uint AccumulationExp;
	}
}
