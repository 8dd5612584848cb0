/*
 * Adds four integer friend and request flags to ArksCommonInfo.
 */
namespace Parameter.Friend
{
	public class ArksSearchInfo : ArksCommonInfo
	{
		public int friendFlgMain;

		public int friendFlgMobile;

		public int responseFlg;

		public int requestFlg;
	}
}
