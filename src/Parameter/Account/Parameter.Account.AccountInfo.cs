/*
 * Holds account counters, flags and lists, and derives display values from them. Each *Show
 * property clamps one raw field to a display ceiling with Math.Min, and the matching *Disp
 * property formats that with N0. Two countdowns, to requiredToMaxDrive and
 * requiredToMaxExtraDrive, are measured through DiffTime against startTime, which only SetUpTime
 * stamps. SetUpTime therefore has to run when those required values are stored; otherwise elapsed
 * time is counted from whatever startTime holds. A second clock, startTimeBuff, is stamped by
 * SetUpTimeBuff and read only by DiffTimeBuff.
 */
using System;
using System.Collections.Generic;
using Talreria.Common.O.Response;

namespace Parameter.Account
{
	public class AccountInfo
	{
		public string information;

		public List<Bunner> bunners;

		public List<Bunner> linkageBanners;

		public uint fun;

		public uint ac;

		public uint rappyCoin;

		public uint kingRappyMedal;

		public uint OPRecoveryPoint;

		public uint OP1ptRecoveryPoint;

		public uint ActionRecoveryPoint;

		public uint ScapeDoll_es;

		public uint MyShopTicket;

		public long LeisureCoin;

		public uint SpecialPlayTicket;

		public int LeisurePoint;

		public byte isPremium;

		public int premiumTime;

		public uint newMailNum;

		public uint newFriendRequestNum;

		public uint requiredToMaxDrive;

		public uint requiredToMaxExtraDrive;

		public DateTime startTime;

		public DateTime startTimeBuff;

		public List<PopInfo> pops;

		public int userLoginDays;

		public int charaLoginDays;

		public int loginFunPoint;

		public int loginRappyCoin;

		public ulong loginMeseta;

		public bool encountUrgentQuest;

		public bool reliefUrgentQuest;

		public RaidEventStatus raidEventStatus;

		public List<string> tutorialStatus;

		public bool mainExpImported;

		public bool levelupByMainExpImported;

		public int esLevelCap;

		public List<int> loginBonusListRappyMedal;

		public List<int> loginBonusListMeseta;

		public List<int> loginBonusListFun;

		public bool loginBonusComplete;

		public int loginBonusCompleteRappyMedal;

		public bool dorbetorIdLoginBonusComplete;

		public int dorbetorIdLoginBonusCompleteExpTicket;

		public List<int> loginBonusListExpTicket;

		public string loginBonusListTicketName;

		public bool passedNewTutorial;

		public bool newSideStory;

		public int dorbetorIdLoginBonusCompleteSGTicket;

		public List<int> loginBonusListSGTicket;

		public string loginBonusListSGTicketName;

		public uint newAcceptBoxNum;

		public int urgentQuestReliefNum;

		public bool isOpenedHero;

		public long eternalJewel;

		public TowerEventStatus towerEventStatus;

		public DateTime towerRankingBonusStartDate;

		public DateTime towerRankingBonusEndDate;

		public int CurrentTowerID;

		public bool isReceivedTowerRankingEvent;

		public long weaponoidPoint;

		/// <summary>
		/// Caps the shown value at 999,999,999. Every *Show property below follows this pattern
		/// with its own ceiling, and most of the ticket and point counters use 999.
		/// </summary>
		public uint FunShow => Math.Min(fun, 999999999u);

		/// <summary>
		/// N0 adds the current culture's group separator and no decimals, so 1234567 becomes
		/// "1,234,567" under an English culture.
		/// </summary>
		public string FunDisp => $"{FunShow:N0}";

		public uint ACShow => Math.Min(ac, 999999999u);

		public string ACDisp => $"{ACShow:N0}";

		public uint RappyCoinShow => Math.Min(rappyCoin, 999u);

		public string RappyCoinDisp => $"{RappyCoinShow:N0}";

		public uint KingRappyMedalShow => Math.Min(kingRappyMedal, 999u);

		public string KingRappyMedalDisp => $"{KingRappyMedalShow:N0}";

		public uint OPRecoveryPointShow => Math.Min(OPRecoveryPoint, 999u);

		public string OPRecoveryPointDisp => $"{OPRecoveryPointShow:N0}";

		public uint OP1ptRecoveryPointShow => Math.Min(OP1ptRecoveryPoint, 999u);

		public string OP1ptRecoveryPointDisp => $"{OP1ptRecoveryPointShow:N0}";

		public uint ActionRecoveryPointShow => Math.Min(ActionRecoveryPoint, 999u);

		public string ActionRecoveryPointDisp => $"{ActionRecoveryPointShow:N0}";

		public uint ScapeDoll_esShow => Math.Min(ScapeDoll_es, 999u);

		public string ScapeDoll_esDisp => $"{ScapeDoll_esShow:N0}";

		public uint MyShopTicketShow => Math.Min(MyShopTicket, 999u);

		public string MyShopTicketDisp => $"{MyShopTicketShow:N0}";

		/// <summary>
		/// Math.Min on a long only bounds the top, so a negative LeisureCoin, eternalJewel or
		/// weaponoidPoint passes through unchanged.
		/// </summary>
		public long LeisureCoinShow => Math.Min(LeisureCoin, 999999999999L);

		public string LeisureCoinDisp => $"{LeisureCoinShow:N0}";

		public uint SpecialPlayTicketShow => Math.Min(SpecialPlayTicket, 999u);

		public string SpecialPlayTicketDisp
		{
			get
			{
				uint specialPlayTicketShow = SpecialPlayTicketShow;
				// Anything from 100 up shows as "99+", so the 999 clamp never reaches the text.
				// For example, 150 gives "99+" and 42 gives "42".
				return (specialPlayTicketShow >= 100) ? "99+" : $"{specialPlayTicketShow:N0}";
			}
		}

		/// <summary>
		/// premiumTime is converted by Calc.FromUnixTime, and the result is compared with local
		/// DateTime.Now in IsPremiumInTime.
		/// </summary>
		public DateTime PremiumDateTime => Calc.FromUnixTime(premiumTime);

		public bool IsPremiumInTime
		{
			get
			{
				// A zero isPremium returns false whatever the timestamp. Otherwise premium holds
				// up to and including the exact tick of the converted time.
				if (isPremium != 0)
				{
					return PremiumDateTime.Ticks >= DateTime.Now.Ticks;
				}
				return false;
			}
		}

		public int RestTimeToMaxDrive
		{
			get
			{
				// Both operands are widened to long before subtracting, so an elapsed time past
				// the requirement goes negative instead of wrapping as uint, and it is then
				// clamped to 0. For example, required 900 with elapsed 1000 gives -100, which is
				// returned as 0.
				int num = (int)((long)requiredToMaxDrive - (long)DiffTime);
				return (num < 0) ? 0 : num;
			}
		}

		public string RestTimePtRecoverView
		{
			get
			{
				// Shows the time left within the current 300-second span as m:ss, with minutes
				// right-aligned to width 2. For example, 650 left gives 650 % 300 = 50, shown as "
				// 0:50". Exactly 600 left gives remainder 0, which is replaced by 300 and shown as
				// " 5:00". 0 left stays " 0:00".
				int num = RestTimeToMaxDrive % 300;
				num = ((RestTimeToMaxDrive <= 0 || num != 0) ? num : 300);
				return $"{num / 60,2}:{num % 60:00}";
			}
		}

		public int RestTimeToMaxExtraDrive
		{
			get
			{
				int num = (int)((long)requiredToMaxExtraDrive - (long)DiffTime);
				return (num < 0) ? 0 : num;
			}
		}

		public string RestTimePtRecoverViewEx
		{
			get
			{
				// Uses the same scheme with a 1200-second span. For example, 1300 left gives "
				// 1:40", and 2400 left gives "20:00".
				int num = RestTimeToMaxExtraDrive % 1200;
				num = ((RestTimeToMaxExtraDrive <= 0 || num != 0) ? num : 1200);
				return $"{num / 60,2}:{num % 60:00}";
			}
		}

		public void SetUpTime()
		{
			// Restarts both drive countdowns from the currently stored required values.
			startTime = DateTime.Now;
		}

		/// <summary>
		/// Whole seconds since startTime; the uint cast truncates the fraction.
		/// </summary>
		public uint DiffTime => (uint)(DateTime.Now - startTime).TotalSeconds;

		public void SetUpTimeBuff()
		{
			startTimeBuff = DateTime.Now;
		}

		public uint DiffTimeBuff => (uint)(DateTime.Now - startTimeBuff).TotalSeconds;

		public long EternalJewelShow => Math.Min(eternalJewel, 999999L);

		public string EternalJewelDisp => $"{EternalJewelShow:N0}";

		public long WeaponoidPointShow => Math.Min(weaponoidPoint, 99999999L);

		public string WeaponoidPointDisp => $"{WeaponoidPointShow:N0}";
	}
}
