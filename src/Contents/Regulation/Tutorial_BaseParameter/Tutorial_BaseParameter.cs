/*
 * Protobuf-net table whose Information rows each hold one string ParameterName under tag 1 and no
 * value field.
 */
using ProtoBuf;

namespace Contents.Regulation.Tutorial_BaseParameter
{
	/// <summary>
	/// チュートリアルの基本パラメータ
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
		public string ParameterName;
	}
}
