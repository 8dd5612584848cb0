/*
 * Protobuf-net list of per-level enemy base parameters, each row keyed by an int Level.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_BaseParameter
{
	/// <summary>
	/// 敵のレベル別基本パラメータ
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
		public int Level;
	}
}
