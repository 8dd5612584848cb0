/*
 * Builds the client-side AccountInfo record either from fixed sample values or from a lobby
 * response. InitializeParameterAccount reads no input and fills every field it sets with
 * constants, including two sample pop-ups of two pages each. SetupParameterAccount copies the
 * lobby response field by field. It passes the banner lists to SetupBunner and the pop-up list to
 * SetupPopInfo, which convert the response types into the Parameter types. It also derives the
 * unread mail count and the login bonus ticket labels. Every method returns a new object, and no
 * method keeps state between calls.
 */
using System.Collections.Generic;
using Talreria.Common.O.Response;
using Parameter.Account;

namespace AccountSerializer
{
	public static class AccountInformation
	{
		/// <summary>
		/// Each call returns a new object. The banner lists and tutorialStatus start as empty lists
		/// rather than null, so callers can enumerate them without null checks.
		/// </summary>
		public static AccountInfo InitializeParameterAccount()
		{
			AccountInfo accountInfo = new AccountInfo();
			accountInfo.information = "グラインダーとメセタを消費して武器を強化します。　強化したい武器を選択してください。";
			accountInfo.bunners = new List<Parameter.Bunner>();
			accountInfo.linkageBanners = new List<Parameter.Bunner>();
			accountInfo.fun = 100u;
			accountInfo.ac = 100u;
			accountInfo.rappyCoin = 100u;
			accountInfo.isPremium = 0;
			accountInfo.premiumTime = 0;
			accountInfo.newMailNum = 0u;
			accountInfo.newFriendRequestNum = 0u;
			accountInfo.requiredToMaxDrive = 100u;
			accountInfo.requiredToMaxExtraDrive = 100u;
			// Two pop-ups are built with two pages each. The first uses rule 0 and the second uses
			// rule 1.
			PopPage popPage = new PopPage();
			popPage.body = "body11";
			popPage.image = "iamge11";
			PopPage popPage2 = new PopPage();
			popPage2.body = "body12";
			popPage2.image = "iamge12";
			PopInfo popInfo = new PopInfo();
			popInfo.rule = 0;
			popInfo.title = "title1";
			popInfo.pages = new List<PopPage>();
			popInfo.pages.Add(popPage);
			popInfo.pages.Add(popPage2);
			PopPage popPage3 = new PopPage();
			popPage3.body = "body21";
			popPage3.image = "iamge21";
			PopPage popPage4 = new PopPage();
			// This body holds three lines separated by CRLF, so the sample includes a multi-line
			// page.
			popPage4.body = "body22-0\r\nbody22-1\r\nbody22-2";
			popPage4.image = "iamge22";
			PopInfo popInfo2 = new PopInfo();
			popInfo2.rule = 1;
			popInfo2.title = "title2";
			popInfo2.pages = new List<PopPage>();
			popInfo2.pages.Add(popPage3);
			popInfo2.pages.Add(popPage4);
			accountInfo.pops = new List<PopInfo>();
			accountInfo.pops.Add(popInfo);
			accountInfo.pops.Add(popInfo2);
			accountInfo.userLoginDays = 100;
			accountInfo.charaLoginDays = 100;
			accountInfo.loginFunPoint = 100;
			accountInfo.loginRappyCoin = 100;
			accountInfo.loginMeseta = 100uL;
			accountInfo.encountUrgentQuest = false;
			accountInfo.reliefUrgentQuest = false;
			accountInfo.tutorialStatus = new List<string>();
			accountInfo.mainExpImported = false;
			accountInfo.levelupByMainExpImported = false;
			accountInfo.esLevelCap = 80;
			accountInfo.OPRecoveryPoint = 1u;
			accountInfo.ActionRecoveryPoint = 1u;
			accountInfo.ScapeDoll_es = 1u;
			accountInfo.OP1ptRecoveryPoint = 1u;
			accountInfo.MyShopTicket = 1u;
			accountInfo.LeisureCoin = 100L;
			accountInfo.SpecialPlayTicket = 1u;
			accountInfo.LeisurePoint = 1;
			accountInfo.newAcceptBoxNum = 0u;
			accountInfo.urgentQuestReliefNum = 0;
			accountInfo.isOpenedHero = false;
			accountInfo.towerEventStatus = Talreria.Common.O.Response.TowerEventStatus.None;
			return accountInfo;
		}

		/// <summary>
		/// _readMailNum is subtracted from the server's new-mail count. Several parts of _lobbyInfo
		/// are dereferenced without checks: the banner lists, tutorialStatus,
		/// dorbetorIdLoginBonusInfo and leisureInfo. A null in any of them throws
		/// NullReferenceException. A null pops list is allowed.
		/// </summary>
		public static AccountInfo SetupParameterAccount(GetLobbyInfoResponse _lobbyInfo, uint _readMailNum)
		{
			AccountInfo accountInfo = new AccountInfo();
			accountInfo.information = _lobbyInfo.information;
			accountInfo.bunners = SetupBunner(_lobbyInfo.bunners);
			accountInfo.linkageBanners = SetupBunner(_lobbyInfo.linkageBanners);
			accountInfo.fun = _lobbyInfo.fun;
			accountInfo.ac = _lobbyInfo.ac;
			accountInfo.rappyCoin = _lobbyInfo.photongem;
			accountInfo.isPremium = _lobbyInfo.ispremium;
			accountInfo.premiumTime = _lobbyInfo.premiumTime;
			// The count is clamped at zero because both values are unsigned. For example, 5 new
			// and 7 read gives 0 instead of wrapping, and 7 new and 5 read gives 2.
			accountInfo.newMailNum = ((_lobbyInfo.newMailNum <= _readMailNum) ? 0 : (_lobbyInfo.newMailNum - _readMailNum));
			accountInfo.newFriendRequestNum = _lobbyInfo.newFriendRequestNum;
			accountInfo.requiredToMaxDrive = _lobbyInfo.requiredToMaxDrive;
			accountInfo.requiredToMaxExtraDrive = _lobbyInfo.requiredToMaxExtraDrive;
			accountInfo.SetUpTime();
			// A null pop-up list in the response stays null here, while InitializeParameterAccount
			// always supplies a list.
			accountInfo.pops = SetupPopInfo(_lobbyInfo.pops);
			accountInfo.userLoginDays = _lobbyInfo.userLoginDays;
			accountInfo.charaLoginDays = _lobbyInfo.charaLoginDays;
			accountInfo.loginFunPoint = _lobbyInfo.loginFunPoint;
			accountInfo.loginRappyCoin = _lobbyInfo.loginPhotonGem;
			accountInfo.loginMeseta = _lobbyInfo.loginMeseta;
			accountInfo.encountUrgentQuest = _lobbyInfo.encountUrgentQuest;
			accountInfo.reliefUrgentQuest = _lobbyInfo.encountReliefUrgentQuest;
			accountInfo.urgentQuestReliefNum = _lobbyInfo.urgentQuestReliefNum;
			accountInfo.tutorialStatus = new List<string>();
			// Only each Category's category string is kept, in response order.
			foreach (Category item in _lobbyInfo.tutorialStatus)
			{
				accountInfo.tutorialStatus.Add(item.category);
			}
			accountInfo.mainExpImported = _lobbyInfo.mainExpImported;
			accountInfo.levelupByMainExpImported = _lobbyInfo.levelupByMainExpImported;
			accountInfo.esLevelCap = _lobbyInfo.esLevelCap;
			accountInfo.loginBonusListRappyMedal = _lobbyInfo.loginBonusListRappyMedal;
			accountInfo.loginBonusListMeseta = _lobbyInfo.loginBonusListMeseta;
			accountInfo.loginBonusListFun = _lobbyInfo.loginBonusListFun;
			accountInfo.loginBonusComplete = _lobbyInfo.loginBonusComplete;
			accountInfo.loginBonusCompleteRappyMedal = _lobbyInfo.loginBonusCompleteRappyMedal;
			accountInfo.loginBonusListExpTicket = _lobbyInfo.dorbetorIdLoginBonusTicket;
			accountInfo.dorbetorIdLoginBonusComplete = _lobbyInfo.dorbetorIdLoginBonusComplete;
			accountInfo.dorbetorIdLoginBonusCompleteExpTicket = _lobbyInfo.dorbetorIdLoginBonusCompleteExpTicket;
			// These are default labels: the first ticket gets a fixed text and the second gets an
			// empty one. The loop below overrides them with names from dorbetorIdLoginBonusInfo.
			accountInfo.loginBonusListTicketName = "経験値獲得";
			accountInfo.loginBonusListSGTicketName = string.Empty;
			if (_lobbyInfo.dorbetorIdLoginBonusInfo.Count > 1 && _lobbyInfo.dorbetorIdLoginBonusSGTicket != null)
			{
				accountInfo.loginBonusListSGTicketName = "SG獲得";
			}
			// Only entries 0 and 1 are read: entry 0 names the first ticket and entry 1 names the
			// second. Later entries are ignored. With exactly one entry, the second label stays
			// empty, and with no entries, both defaults stand.
			for (int i = 0; i < _lobbyInfo.dorbetorIdLoginBonusInfo.Count; i++)
			{
				if (i == 0)
				{
					accountInfo.loginBonusListTicketName = _lobbyInfo.dorbetorIdLoginBonusInfo[i].name;
				}
				if (i == 1)
				{
					accountInfo.loginBonusListSGTicketName = _lobbyInfo.dorbetorIdLoginBonusInfo[i].name;
				}
			}
			// The SG ticket list is taken only when there are at least two bonus entries and the
			// list is non-null. Otherwise a list of six zeros is stored, so this field is never
			// null.
			if (_lobbyInfo.dorbetorIdLoginBonusInfo.Count > 1 && _lobbyInfo.dorbetorIdLoginBonusSGTicket != null)
			{
				accountInfo.loginBonusListSGTicket = _lobbyInfo.dorbetorIdLoginBonusSGTicket;
			}
			else
			{
				accountInfo.loginBonusListSGTicket = new List<int>
				{
					0,
					0,
					0,
					0,
					0,
					0
				};
			}
			accountInfo.dorbetorIdLoginBonusCompleteSGTicket = _lobbyInfo.dorbetorIdLoginBonusCompleteSGTicket;
			accountInfo.OPRecoveryPoint = _lobbyInfo.oprationRecoveryPoint;
			accountInfo.ActionRecoveryPoint = _lobbyInfo.actionRecoveryPoint;
			accountInfo.ScapeDoll_es = _lobbyInfo.scapeDollPoint;
			accountInfo.OP1ptRecoveryPoint = _lobbyInfo.OP1ptRecoveryPoint;
			accountInfo.MyShopTicket = _lobbyInfo.myshopTicket;
			accountInfo.LeisureCoin = _lobbyInfo.leisureInfo.coin;
			// The cast is unchecked by default, so a negative spTicket such as -1 becomes
			// 4294967295.
			accountInfo.SpecialPlayTicket = (uint)_lobbyInfo.leisureInfo.spTicket;
			accountInfo.LeisurePoint = _lobbyInfo.leisureInfo.point;
			accountInfo.passedNewTutorial = _lobbyInfo.passedNewTutorial;
			accountInfo.newSideStory = _lobbyInfo.isWeaponoidNewStory;
			accountInfo.newAcceptBoxNum = _lobbyInfo.acceptBoxNum;
			accountInfo.isOpenedHero = _lobbyInfo.isOpenedHero;
			accountInfo.towerEventStatus = _lobbyInfo.towerEventStatus;
			accountInfo.towerRankingBonusStartDate = _lobbyInfo.towerRankingBonusStartDate;
			accountInfo.towerRankingBonusEndDate = _lobbyInfo.towerRankingBonusEndDate;
			accountInfo.CurrentTowerID = _lobbyInfo.towerId;
			return accountInfo;
		}

		/// <summary>
		/// A null input returns null, while an empty input returns an empty list. Each pop-up is
		/// copied into a new Parameter PopInfo, and a null pages list stays null instead of
		/// becoming empty. The popID and page url fields are copied here, but
		/// InitializeParameterAccount never sets them.
		/// </summary>
		public static List<PopInfo> SetupPopInfo(List<Talreria.Common.O.Pop.PopInfo> _pops)
		{
			List<PopInfo> list = new List<PopInfo>();
			if (_pops != null)
			{
				foreach (Talreria.Common.O.Pop.PopInfo _pop in _pops)
				{
					PopInfo popInfo = new PopInfo();
					popInfo.popID = _pop.popID;
					popInfo.title = _pop.title;
					popInfo.rule = _pop.rule;
					if (_pop.pages != null)
					{
						popInfo.pages = new List<PopPage>();
						foreach (Talreria.Common.O.Pop.PopPage page in _pop.pages)
						{
							PopPage popPage = new PopPage();
							popPage.body = page.body;
							popPage.image = page.image;
							popPage.url = page.url;
							popInfo.pages.Add(popPage);
						}
					}
					else
					{
						popInfo.pages = null;
					}
					list.Add(popInfo);
				}
				return list;
			}
			return null;
		}

		/// <summary>
		/// Copies imageUrl, toUrl and sceneType, then drops any banner whose imageUrl is null or
		/// empty, so the result can be shorter than the input. For example, three banners with one
		/// blank image give two. A null input throws because Count is read without a check.
		/// </summary>
		public static List<Parameter.Bunner> SetupBunner(List<Talreria.Common.O.Response.Bunner> _bunners)
		{
			List<Parameter.Bunner> list = new List<Parameter.Bunner>();
			for (int num = 0; num < _bunners.Count; num++)
			{
				Parameter.Bunner bunner = new Parameter.Bunner();
				bunner.imageUrl = _bunners[num].imageUrl;
				bunner.toUrl = _bunners[num].toUrl;
				bunner.sceneType = _bunners[num].sceneType;
				if (!string.IsNullOrEmpty(bunner.imageUrl))
				{
					list.Add(bunner);
				}
			}
			return list;
		}
	}
}
