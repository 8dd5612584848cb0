/*
 * Protobuf-net table whose Information rows pair an integer VoiceID (tag 1) with an integer
 * PlaySceneID (tag 2).
 */
using ProtoBuf;

namespace Contents.Regulation.Weaponoid_VoiceAssign
{
	/// <summary>
	/// ウェポノイドのボイス割り当て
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
		public int VoiceID;

		[ProtoMember(2)]
		public int PlaySceneID;
	}
}
