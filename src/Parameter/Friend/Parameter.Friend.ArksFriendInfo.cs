/*
 * Extends ArksCommonInfo with friendship date, login, lock, usability, wait, fun and good-job
 * fields.
 */
using System;

namespace Parameter.Friend
{
	public class ArksFriendInfo : ArksCommonInfo
	{
		public DateTime friendAllowDate;

		public byte loginState;

		public int isLocked;

		public byte useable;

		public int waitTime;

		public int getFun;

		public int todayGoodJobReceivedCount;
	}
}
