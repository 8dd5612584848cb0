/*
 * Converts the lobby reply between its typed fields and the string-keyed dictionary form.
 * FromObject starts from a new instance and copies in each of head and a to ax only when that key
 * is present and non-null, handing nested objects to their own FromObject. ToObject builds a fresh
 * dictionary from the fields in the same key order. The two methods keep no shared state, but a
 * round trip is not exact: null object lists come back empty, dates come back with Kind
 * Unspecified, and ap0 is written but never read.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// Reply to the lobby call: account counters, banners, popups, login bonus state and event
	/// status, keys "a" to "ax" in field order. Object lists are always written (null as empty);
	/// int lists are written as they are, null included; the dates travel as DateTime.Ticks.
	/// </summary>
	public class GetLobbyInfoResponse : Response
	{
		public string information;
		/// <summary>
		/// Key b. FromObject leaves it null when the key is missing or null, so callers must check
		/// for null before iterating; after a ToObject round trip it is an empty list instead.
		/// </summary>
		public List<Bunner> bunners;
		public List<Bunner> linkageBanners;
		public uint fun;
		public uint ac;
		public uint photongem;
		/// <summary>
		/// Key g, held as a byte rather than a bool and written back as a boxed byte.
		/// </summary>
		public byte ispremium;
		/// <summary>
		/// Key h is signed, unlike the uint counters around it, and is read with toInt.
		/// </summary>
		public int premiumTime;
		public uint newMailNum;
		public uint newFriendRequestNum;
		public uint requiredToMaxDrive;
		public uint requiredToMaxExtraDrive;
		public List<Talreria.Common.O.Pop.PopInfo> pops;
		public int userLoginDays;
		public int charaLoginDays;
		public int loginFunPoint;
		public int loginPhotonGem;
		public ulong loginMeseta;
		/// <summary>
		/// Keys s and t, like every bool field here, are unboxed with a plain (bool) cast, so the
		/// packed value must be a boxed bool; a boxed number in its place throws
		/// InvalidCastException.
		/// </summary>
		public bool encountUrgentQuest;
		public bool encountReliefUrgentQuest;
		public int urgentQuestReliefNum;
		public List<Category> tutorialStatus;
		public bool mainExpImported;
		public bool levelupByMainExpImported;
		public int esLevelCap;
		public List<int> loginBonusListRappyMedal;
		public List<int> loginBonusListMeseta;
		public List<int> loginBonusListFun;
		public bool loginBonusComplete;
		public int loginBonusCompleteRappyMedal;
		public List<int> dorbetorIdLoginBonusTicket;
		public bool dorbetorIdLoginBonusComplete;
		public int dorbetorIdLoginBonusCompleteExpTicket;
		public List<Talreria.Common.O.Item.CharaItemCommon> dorbetorIdLoginBonusInfo;
		public List<int> dorbetorIdLoginBonusSGTicket;
		public int dorbetorIdLoginBonusCompleteSGTicket;
		public uint oprationRecoveryPoint;
		public uint actionRecoveryPoint;
		public uint scapeDollPoint;
		public uint OP1ptRecoveryPoint;
		public uint myshopTicket;
		/// <summary>
		/// Key ap, with ap0 beside it on output only; when this is null, ToObject emits neither
		/// key.
		/// </summary>
		public Talreria.Common.O.Leisure.LeisureInfo leisureInfo;
		public bool passedNewTutorial;
		public bool isWeaponoidNewStory;
		public uint acceptBoxNum;
		public bool isOpenedHero;
		/// <summary>
		/// Key au, carried as the enum's int value in both directions.
		/// </summary>
		public TowerEventStatus towerEventStatus;
		/// <summary>
		/// Keys av and aw; when absent from the pack they stay default(DateTime), which ToObject
		/// writes as 0 ticks.
		/// </summary>
		public System.DateTime towerRankingBonusStartDate;
		public System.DateTime towerRankingBonusEndDate;
		public int towerId;

		public GetLobbyInfoResponse()
		{
		}

		/// <summary>
		/// A null pack yields a new instance with Header unset and every field at its default; the
		/// same holds per field for any key that is missing or maps to null, so a partial pack
		/// never fails for lack of keys.
		/// </summary>
		public static GetLobbyInfoResponse FromObject( IDictionary<string, object> pack )
		{
			var retval = new GetLobbyInfoResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// A direct cast: a non-string value under a throws InvalidCastException instead of
				// being converted.
				retval.information = (string)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The value must be an IList<object>: any other type makes as yield null and
				// list.Count then throws NullReferenceException. Elements are cast with as too, so
				// an element that is not a dictionary reaches Bunner.FromObject as null.
				IList<object> list = pack[key] as IList<object>;
				retval.bunners = new List<Bunner>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.bunners.Add(Bunner.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.linkageBanners = new List<Bunner>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.linkageBanners.Add(Bunner.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.fun = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.ac = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.photongem = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.ispremium = MsgPack.TypeConv.toByte(pack[key]);
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.premiumTime = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.newMailNum = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "j";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.newFriendRequestNum = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "k";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.requiredToMaxDrive = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "l";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.requiredToMaxExtraDrive = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "m";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.pops = new List<Talreria.Common.O.Pop.PopInfo>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.pops.Add(Talreria.Common.O.Pop.PopInfo.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			key = "n";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.userLoginDays = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "o";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.charaLoginDays = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "p";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.loginFunPoint = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "q";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.loginPhotonGem = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "r";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.loginMeseta = MsgPack.TypeConv.toULong(pack[key]);
			}
			key = "s";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.encountUrgentQuest = (bool)pack[key];
			}
			key = "t";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.encountReliefUrgentQuest = (bool)pack[key];
			}
			key = "u";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.urgentQuestReliefNum = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "v";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.tutorialStatus = new List<Category>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.tutorialStatus.Add(Category.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			key = "w";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.mainExpImported = (bool)pack[key];
			}
			key = "x";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.levelupByMainExpImported = (bool)pack[key];
			}
			key = "y";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.esLevelCap = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "z";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.loginBonusListRappyMedal = new List<int>();
				for (int i = 0; i < list.Count; i++)
				{
					// Elements get no null check of their own, unlike the keys; each one goes to
					// TypeConv.toInt as it stands.
					retval.loginBonusListRappyMedal.Add(MsgPack.TypeConv.toInt(list[i]));
				}
			}
			key = "aa";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.loginBonusListMeseta = new List<int>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.loginBonusListMeseta.Add(MsgPack.TypeConv.toInt(list[i]));
				}
			}
			key = "ab";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.loginBonusListFun = new List<int>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.loginBonusListFun.Add(MsgPack.TypeConv.toInt(list[i]));
				}
			}
			key = "ac";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.loginBonusComplete = (bool)pack[key];
			}
			key = "ad";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.loginBonusCompleteRappyMedal = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "ae";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.dorbetorIdLoginBonusTicket = new List<int>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.dorbetorIdLoginBonusTicket.Add(MsgPack.TypeConv.toInt(list[i]));
				}
			}
			key = "af";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.dorbetorIdLoginBonusComplete = (bool)pack[key];
			}
			key = "ag";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.dorbetorIdLoginBonusCompleteExpTicket = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "ah";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.dorbetorIdLoginBonusInfo = new List<Talreria.Common.O.Item.CharaItemCommon>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.dorbetorIdLoginBonusInfo.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			key = "ai";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				IList<object> list = pack[key] as IList<object>;
				retval.dorbetorIdLoginBonusSGTicket = new List<int>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.dorbetorIdLoginBonusSGTicket.Add(MsgPack.TypeConv.toInt(list[i]));
				}
			}
			key = "aj";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.dorbetorIdLoginBonusCompleteSGTicket = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "ak";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.oprationRecoveryPoint = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "al";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.actionRecoveryPoint = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "am";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.scapeDollPoint = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "an";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.OP1ptRecoveryPoint = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "ao";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.myshopTicket = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "ap";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Only ap is read; the ap0 type name that ToObject adds alongside it is ignored
				// here.
				retval.leisureInfo = Talreria.Common.O.Leisure.LeisureInfo.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "aq";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.passedNewTutorial = (bool)pack[key];
			}
			key = "ar";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.isWeaponoidNewStory = (bool)pack[key];
			}
			key = "as";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.acceptBoxNum = MsgPack.TypeConv.toUInt(pack[key]);
			}
			key = "at";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.isOpenedHero = (bool)pack[key];
			}
			key = "au";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// An enum cast does not check that the int names a member, so an unlisted value
				// such as 7 is kept as 7 rather than rejected.
				retval.towerEventStatus = (TowerEventStatus)MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "av";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The long is read as ticks, 100-nanosecond units since DateTime.MinValue; a value
				// below 0 or above DateTime.MaxValue.Ticks throws ArgumentOutOfRangeException, and
				// the rebuilt date always has Kind Unspecified.
				retval.towerRankingBonusStartDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			}
			key = "aw";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.towerRankingBonusEndDate = new System.DateTime(MsgPack.TypeConv.toLong(pack[key]));
			}
			key = "ax";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.towerId = MsgPack.TypeConv.toInt(pack[key]);
			}
			return retval;
		}

		/// <summary>
		/// Each call builds a new dictionary with Dictionary.Add, so every key may be added only
		/// once; keys go in as head, then a to ax, with ap0 inserted right after ap.
		/// </summary>
		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			// Header must be set before this runs, since it is dereferenced here; after FromObject
			// on a pack with no head it is still null and this line throws NullReferenceException.
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.information);
			// list1, list2, list12, list21 and list33 are numbered by the field's position with a
			// counted as 0: b is 1, c is 2, m is 12, v is 21, ah is 33.
			var list1 = new List<IDictionary<string, object>>();
			if (bunners != null)
			{
				foreach (var item in bunners)
				{
					// Each element must be non-null, since its ToObject is called without a check.
					list1.Add(item.ToObject());
				}
			}
			retval.Add("b", list1);
			var list2 = new List<IDictionary<string, object>>();
			if (linkageBanners != null)
			{
				foreach (var item in linkageBanners)
				{
					list2.Add(item.ToObject());
				}
			}
			retval.Add("c", list2);
			// Numbers are stored boxed in their field's own type, so a reader finds a uint under
			// d, a byte under g and a ulong under r, not ints.
			retval.Add("d", this.fun);
			retval.Add("e", this.ac);
			retval.Add("f", this.photongem);
			retval.Add("g", this.ispremium);
			retval.Add("h", this.premiumTime);
			retval.Add("i", this.newMailNum);
			retval.Add("j", this.newFriendRequestNum);
			retval.Add("k", this.requiredToMaxDrive);
			retval.Add("l", this.requiredToMaxExtraDrive);
			var list12 = new List<IDictionary<string, object>>();
			if (pops != null)
			{
				foreach (var item in pops)
				{
					list12.Add(item.ToObject());
				}
			}
			retval.Add("m", list12);
			retval.Add("n", this.userLoginDays);
			retval.Add("o", this.charaLoginDays);
			retval.Add("p", this.loginFunPoint);
			retval.Add("q", this.loginPhotonGem);
			retval.Add("r", this.loginMeseta);
			retval.Add("s", this.encountUrgentQuest);
			retval.Add("t", this.encountReliefUrgentQuest);
			retval.Add("u", this.urgentQuestReliefNum);
			var list21 = new List<IDictionary<string, object>>();
			if (tutorialStatus != null)
			{
				foreach (var item in tutorialStatus)
				{
					list21.Add(item.ToObject());
				}
			}
			retval.Add("v", list21);
			retval.Add("w", this.mainExpImported);
			retval.Add("x", this.levelupByMainExpImported);
			retval.Add("y", this.esLevelCap);
			// The field's List<int> is stored by reference, so the dictionary and this response
			// share one list and a later change to either shows in both.
			retval.Add("z", this.loginBonusListRappyMedal);
			retval.Add("aa", this.loginBonusListMeseta);
			retval.Add("ab", this.loginBonusListFun);
			retval.Add("ac", this.loginBonusComplete);
			retval.Add("ad", this.loginBonusCompleteRappyMedal);
			retval.Add("ae", this.dorbetorIdLoginBonusTicket);
			retval.Add("af", this.dorbetorIdLoginBonusComplete);
			retval.Add("ag", this.dorbetorIdLoginBonusCompleteExpTicket);
			var list33 = new List<IDictionary<string, object>>();
			if (dorbetorIdLoginBonusInfo != null)
			{
				foreach (var item in dorbetorIdLoginBonusInfo)
				{
					list33.Add(item.ToObject());
				}
			}
			retval.Add("ah", list33);
			retval.Add("ai", this.dorbetorIdLoginBonusSGTicket);
			retval.Add("aj", this.dorbetorIdLoginBonusCompleteSGTicket);
			retval.Add("ak", this.oprationRecoveryPoint);
			retval.Add("al", this.actionRecoveryPoint);
			retval.Add("am", this.scapeDollPoint);
			retval.Add("an", this.OP1ptRecoveryPoint);
			retval.Add("ao", this.myshopTicket);
			// ap0 records the runtime type's simple name from GetType().Name, so a subclass of
			// LeisureInfo writes its own name rather than the declared one.
			if (leisureInfo != null) retval.Add("ap", this.leisureInfo.ToObject());
			if (leisureInfo != null) retval.Add("ap0", this.leisureInfo.GetType().Name);
			retval.Add("aq", this.passedNewTutorial);
			retval.Add("ar", this.isWeaponoidNewStory);
			retval.Add("as", this.acceptBoxNum);
			retval.Add("at", this.isOpenedHero);
			retval.Add("au", (int)this.towerEventStatus);
			// A never-set date writes 0 here, which FromObject turns back into DateTime.MinValue;
			// Local, Utc and Unspecified dates with the same ticks all write the same number.
			retval.Add("av", this.towerRankingBonusStartDate.Ticks);
			retval.Add("aw", this.towerRankingBonusEndDate.Ticks);
			retval.Add("ax", this.towerId);
			return retval;
		}
	}
}
