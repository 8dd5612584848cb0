/*
 * Protobuf-net table whose Format holds an array of Information rows under tag 1, each with one
 * integer ID.
 */
using ProtoBuf;

namespace Contents.Regulation.Mag_FoodDeviceSetting
{
	/// <summary>
	/// マグのエサデバイス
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
