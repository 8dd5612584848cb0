/*
 * Protobuf-net list whose Information entries declare no members, so each entry carries no data.
 */
using ProtoBuf;

namespace Contents.Regulation.BattleBot_PlayerSetting
{
	/// <summary>
	/// BattleBotモードのオートプレイカード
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
	}
}
