/*
 * Protobuf-net list giving each uint enemy ID a float Offset for its battle position.
 */
using ProtoBuf;

namespace Contents.Regulation.Enemy_BattlePositionSetup
{
	/// <summary>
	/// 敵の戦闘位置のオフセット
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
		public float Offset;
	}
}
