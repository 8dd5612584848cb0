/*
 * Protobuf-net table whose Format carries Information rows, each holding one integer AbilityID
 * under tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.Pet_AbilityList
{
	/// <summary>
	/// ペットのアビリティ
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
		public int AbilityID;
	}
}
