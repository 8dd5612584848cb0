/*
 * Adds the request date to the shared ArksCommonInfo fields.
 */
using System;

namespace Parameter.Friend
{
	public class ArksFriendRequestInfo : ArksCommonInfo
	{
		public DateTime requestDate;
	}
}
