/*
 * Protobuf-net table whose Format carries an array of Information rows, each holding one integer
 * MapID under tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.Map_IndividualSetting
{
	/// <summary>
	/// マップの個別設定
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
		public int MapID;
	}
}
