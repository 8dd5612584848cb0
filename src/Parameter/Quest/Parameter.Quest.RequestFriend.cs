/*
 * Serializable player summary: user number, IDs, names, race, sex, class, level, CharaTipMasterNO,
 * comment and friend and request counts.
 */
using System;

namespace Parameter.Quest
{
	[Serializable]
	public class RequestFriend
	{
		public uint UserNO;

		public string PlayerIDName;

		public string CharaName;

		public Definition.Race CharaRace;

		public Definition.Gender CharaSex;

		public Definition.ArksClass CharaClass;

		public uint CharaClassLevel;

		public ulong CharaTipMasterNO;

		public string UserComment;

		public int FriendCount;

		public int ReceivedFriendRequestCount;

		public int SentFriendRequestCount;
	}
}
