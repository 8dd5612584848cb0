/*
 * Protobuf-net table: Format holds an array of Information rows, each with one integer ID under
 * tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.Pet_FoodParameter
{
	/// <summary>
	/// ペットのエサ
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
	}
}
