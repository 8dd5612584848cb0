/*
 * Protobuf-net table whose rows each carry only an Assign, which comes back as whichever TypeBase
 * subclass was written.
 */
using ProtoBuf;

namespace Contents.Text.RashArtsExplain
{
	/// <summary>
	/// ラッシュアーツ説明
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
		public Assign.TypeBase Assign;
	}
}
