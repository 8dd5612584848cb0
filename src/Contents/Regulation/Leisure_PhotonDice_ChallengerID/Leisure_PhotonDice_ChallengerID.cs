/*
 * Protobuf-net list pairing each photon dice challenger's int CharacterID with an int WeaponoidID.
 */
using ProtoBuf;

namespace Contents.Regulation.Leisure_PhotonDice_ChallengerID
{
	/// <summary>
	/// フォトンダイスの挑戦者とウェポノイド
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
		public int CharacterID;

		[ProtoMember(2)]
		public int WeaponoidID;
	}
}
