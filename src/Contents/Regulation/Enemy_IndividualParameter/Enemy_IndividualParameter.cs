/*
 * Protobuf-net list of individual enemy rows, each with a uint ID, int Level and string Name and
 * Species.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_IndividualParameter
{
	/// <summary>
	/// 敵の個別パラメータ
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
		public uint ID;

		[ProtoMember(2)]
		public int Level;

		[ProtoMember(3)]
		public string Name;

		[ProtoMember(4)]
		public string Species;
	}
}
