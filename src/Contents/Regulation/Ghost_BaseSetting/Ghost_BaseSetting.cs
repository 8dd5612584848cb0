/*
 * Protobuf-net list of ghost base settings, each row keyed by a string ParameterID.
 */
using ProtoBuf;

namespace Contents.Regulation.Ghost_BaseSetting
{
	/// <summary>
	/// ゴーストの基本設定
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
		public string ParameterID;
	}
}
