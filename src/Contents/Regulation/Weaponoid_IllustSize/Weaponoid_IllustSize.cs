/*
 * Protobuf-net table whose Format carries Information rows, each holding one integer WeaponoidID
 * under tag 1.
 */
using ProtoBuf;

namespace Contents.Regulation.Weaponoid_IllustSize
{
	/// <summary>
	/// ウェポノイドのイラストサイズ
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
		public int WeaponoidID;
	}
}
