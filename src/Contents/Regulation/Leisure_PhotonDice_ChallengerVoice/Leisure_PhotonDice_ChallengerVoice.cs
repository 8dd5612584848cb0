/*
 * Protobuf-net list mapping a CharacterID and PurposeID pair to the VoiceFileName string of a
 * challenger voice.
 */
using ProtoBuf;

namespace Contents.Regulation.Leisure_PhotonDice_ChallengerVoice
{
	/// <summary>
	/// フォトンダイスの挑戦者ボイス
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
		public int PurposeID;

		[ProtoMember(3)]
		public string VoiceFileName;
	}
}
