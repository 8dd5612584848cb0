/*
 * Bundles an expedition result with its item CommonData array and a bSE flag.
 */
using Talreria.Common.O.Quest;
using Parameter.Item;

namespace Parameter.ArksExpedition
{
	public class LobbyArksExpRewardInfo
	{
		public ExpeditionResultInfo rewardInfo;

		public CommonData[] itemCommon;

		public bool bSE;
	}
}
