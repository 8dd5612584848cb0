/*
 * Turns a decoded server reply, held as a string-keyed dictionary, into a typed Response object
 * picked by the API name that produced it, and turns a Response back into such a dictionary.
 * ResponseFromObject builds a name-to-number table on its first call and looks the API name up in
 * it. A switch then passes the same pack to the FromObject factory of the matching response
 * subclass, or to the base FromObject, which reads only the header. The base FromObject and
 * ToObject both use the key "head" for the header. The XmlInclude list lets XmlSerializer handle
 * the listed subclasses wherever a member is typed as Response.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Talreria.Common.O.Response {
	// XmlSerializer only knows derived types that are declared to it up front. Each XmlInclude
	// here registers one subclass, so a field, property or root typed as Response can be written
	// and read back as that subclass, with an xsi:type attribute naming it. A new response
	// subclass that must pass through a Response-typed member needs its own entry here, or
	// serializing it throws. The list is separate from the api_switch table below: a type can
	// appear in one and not the other, so adding a new API usually means touching both places.
	[XmlInclude(typeof(AddItemResponse))]
	[XmlInclude(typeof(AddACResponse))]
	[XmlInclude(typeof(AddChipResponse))]
	[XmlInclude(typeof(AddCharaMagResponse))]
	[XmlInclude(typeof(AddEsCharaResponse))]
	[XmlInclude(typeof(AddiACResponse))]
	[XmlInclude(typeof(AddMobileCharaResponse))]
	[XmlInclude(typeof(AuthenticateOneTimePassResponse))]
	[XmlInclude(typeof(CancelFriendRequestResponse))]
	[XmlInclude(typeof(CancelQuestOrderResponse))]
	[XmlInclude(typeof(CancelUrgentQuestOrderResponse))]
	[XmlInclude(typeof(CheckMainUrgencyQuestMailResponse))]
	[XmlInclude(typeof(CheckVersionResponse))]
	[XmlInclude(typeof(ChangeCharaJobResponse))]
	[XmlInclude(typeof(ChangeDeviceResponse))]
	[XmlInclude(typeof(ChangeEquipResponse))]
	[XmlInclude(typeof(ChangeEventFlagResponse))]
	[XmlInclude(typeof(ChangeItemStateResponse))]
	[XmlInclude(typeof(ChangeMagResponse))]
	[XmlInclude(typeof(ChangeMobilePaletteResponse))]
	[XmlInclude(typeof(ChangeTutorialStatusResponse))]
	[XmlInclude(typeof(CreateEsIDResponse))]
	[XmlInclude(typeof(DeleteMailResponse))]
	[XmlInclude(typeof(DeviceDiscermentResponse))]
	[XmlInclude(typeof(DoGachaResponse))]
	[XmlInclude(typeof(EditUserProfileResponse))]
	[XmlInclude(typeof(EsLoginResponse))]
	[XmlInclude(typeof(EvolutionChipResponse))]
	[XmlInclude(typeof(EvolutionChipInfoResponse))]
	[XmlInclude(typeof(ForwardEsDataResponse))]
	[XmlInclude(typeof(ForwardCharaInfoResponse))]
	[XmlInclude(typeof(FriendRequestReplyResponse))]
	[XmlInclude(typeof(FriendRequestResponse))]
	[XmlInclude(typeof(GetCharaInfoResponse))]
	[XmlInclude(typeof(GetCharaListResponse))]
	[XmlInclude(typeof(GetChargeContentListResponse))]
	[XmlInclude(typeof(GetEsCharaInfoResponse))]
	[XmlInclude(typeof(GetFriendGuestListResponse))]
	[XmlInclude(typeof(GetFriendRequestListForMeResponse))]
	[XmlInclude(typeof(GetFriendRequestListResponse))]
	[XmlInclude(typeof(GetGachaCategoryResponse))]
	[XmlInclude(typeof(GetGrindPossibleItemListResponse))]
	[XmlInclude(typeof(GetPetListResponse))]
	[XmlInclude(typeof(GetLobbyInfoResponse))]
	[XmlInclude(typeof(GetMailAttachItemResponse))]
	[XmlInclude(typeof(GetMailBodyResponse))]
	[XmlInclude(typeof(GetMailListResponse))]
	[XmlInclude(typeof(GetMobileCharaInfoResponse))]
	[XmlInclude(typeof(GetACShopItemListResponse))]
	[XmlInclude(typeof(GetQuestListResponse))]
	[XmlInclude(typeof(GetWeaponoidQuestListResponse))]
	[XmlInclude(typeof(GetTowerQuestInfoResponse))]
	[XmlInclude(typeof(GetTowerQuestRankingInfoResponse))]
	[XmlInclude(typeof(ReceiveTowerRankingRewardResponse))]
	[XmlInclude(typeof(GetShipListResponse))]
	[XmlInclude(typeof(GetUserProfileResponse))]
	[XmlInclude(typeof(GetUserShopSalesLogResponse))]
	[XmlInclude(typeof(GetFriendSummaryListResponse))]
	[XmlInclude(typeof(GetFriendInfoResponse))]
	[XmlInclude(typeof(GetFriendCharaBasicInfoListResponse))]
	[XmlInclude(typeof(GetPassPhraseResponse))]
	[XmlInclude(typeof(GetSupportUserInfoResponse))]
	[XmlInclude(typeof(UsePremiumSetResponse))]
	[XmlInclude(typeof(GiveFoodCharaPetResponse))]
	[XmlInclude(typeof(GiveFoodCharaMagResponse))]
	[XmlInclude(typeof(GiveMagDeviceResponse))]
	[XmlInclude(typeof(GrindChipResponse))]
	[XmlInclude(typeof(GrindItemAttrbuteResponse))]
	[XmlInclude(typeof(GrindItemResponse))]
	[XmlInclude(typeof(InputItemCodeResponse))]
	[XmlInclude(typeof(LoginResponse))]
	[XmlInclude(typeof(LogoutResponse))]
	[XmlInclude(typeof(MainCharaInitSetResponse))]
	[XmlInclude(typeof(MSPipeCommandResponse))]
	[XmlInclude(typeof(SaleItemResponse))]
	[XmlInclude(typeof(SearchArksResponse))]
	[XmlInclude(typeof(PurchaseACShopItemResponse))]
	[XmlInclude(typeof(SearchMyShopItemResponse))]
	[XmlInclude(typeof(PurchaseMyShopItemResponse))]
	[XmlInclude(typeof(PurchaseChargedItemResponse))]
	[XmlInclude(typeof(QuestResultResponse))]
	[XmlInclude(typeof(ReceiveQuestOrderResponse))]
	[XmlInclude(typeof(ReceiveUrgentQuestOrderResponse))]
	[XmlInclude(typeof(RegistPlayerIDNameResponse))]
	[XmlInclude(typeof(ReleaseFriendResponse))]
	[XmlInclude(typeof(ReliefRequestResponse))]
	[XmlInclude(typeof(ReleaseUrgentQuestAreaResponse))]
	[XmlInclude(typeof(RecoverPetFoodGaugeResponse))]
	[XmlInclude(typeof(SnsResponse))]
	[XmlInclude(typeof(SendMailResponse))]
	[XmlInclude(typeof(SetPassPhraseResponse))]
	[XmlInclude(typeof(SendGoodJobResponse))]
	[XmlInclude(typeof(UrgentQuestResultResponse))]
	[XmlInclude(typeof(GetSnsStateResponse))]
	[XmlInclude(typeof(GetHelpInfoResponse))]
	[XmlInclude(typeof(GetWebPageURLResponse))]
	[XmlInclude(typeof(GetPopInfoResponse))]
	[XmlInclude(typeof(GetServiceStateResponse))]
	[XmlInclude(typeof(GetRecycleShopItemListResponse))]
	[XmlInclude(typeof(RecycleItemResponse))]
	[XmlInclude(typeof(GetExtremePassResponse))]
	[XmlInclude(typeof(SetPushNotificationEnablesResponse))]
	[XmlInclude(typeof(SetAgeForPurchaseResponse))]
	[XmlInclude(typeof(CheckPurchasedACByMonthResponse))]
	[XmlInclude(typeof(GetMainLoginBonusResponse))]
	[XmlInclude(typeof(GetChipDictionaryResponse))]
	[XmlInclude(typeof(GetNewChipMasterNOsResponse))]
	[XmlInclude(typeof(CheckNewChipInfoResponse))]
	[XmlInclude(typeof(ChangeChipViewStateResponse))]
	[XmlInclude(typeof(SendPassPhraseResponse))]
	[XmlInclude(typeof(GetBoxGachaCategoryResponse))]
	[XmlInclude(typeof(DoBoxGachaResponse))]
	[XmlInclude(typeof(GetRaidEventInfoResponse))]
	[XmlInclude(typeof(GetAchievementRewardResponse))]
	[XmlInclude(typeof(GetMailAttachItemAllResponse))]
	[XmlInclude(typeof(GetAggregateCategoryResponse))]
	[XmlInclude(typeof(DisplayMyShopItemResponse))]
	[XmlInclude(typeof(CancelMyShopItemResponse))]
	[XmlInclude(typeof(CollectionMyShopItemResponse))]
	[XmlInclude(typeof(PassMyShopItemResponse))]
	[XmlInclude(typeof(OnDisplayMyShopItemResponse))]
	[XmlInclude(typeof(CheckInvInfoResponse))]
	[XmlInclude(typeof(GetInvInfoResponse))]
	[XmlInclude(typeof(GetInvRewardInfoResponse))]
	[XmlInclude(typeof(GetTutorialPaletteResponse))]
	[XmlInclude(typeof(ExpeditionListResponse))]
	[XmlInclude(typeof(ExpeditionResultResponse))]
	[XmlInclude(typeof(CollectFileListResponse))]
	[XmlInclude(typeof(CollectFileResultResponse))]
	[XmlInclude(typeof(GetWarehouseResponse))]
	[XmlInclude(typeof(LeaveWarehouseResponse))]
	[XmlInclude(typeof(TakeWarehouseResponse))]
	[XmlInclude(typeof(SetWeaponoidEventFlagResponse))]
	[XmlInclude(typeof(GetRecycleShopInfoResponse))]
	[XmlInclude(typeof(AcceptBoxItemsResponse))]
	[XmlInclude(typeof(ToAcceptBoxItemsResponse))]
	[XmlInclude(typeof(SaleAcceptBoxItemsResponse))]
	[XmlInclude(typeof(GetCharaListLoginResponse))]
	[XmlInclude(typeof(GetCharaInfoLoginResponse))]
	[XmlInclude(typeof(GetAbsoluteAttributeQuestResponse))]
	[XmlInclude(typeof(GetSPGachaCandidateListResponse))]
	[XmlInclude(typeof(GetChipDepotListResponse))]
	[XmlInclude(typeof(TakeChipDepotResponse))]
	[XmlInclude(typeof(LeaveChipDepotResponse))]
	[XmlInclude(typeof(ChangeQuestClearRewardStatusResponse))]
	[XmlInclude(typeof(FreeCommandResponse))]
	[XmlInclude(typeof(GetLeisureInfoResponse))]
	[XmlInclude(typeof(EnterPhotonDiceResponse))]
	[XmlInclude(typeof(PlayPhotonDiceResponse))]
	[XmlInclude(typeof(FinishPhotonDiceResponse))]
	[XmlInclude(typeof(EnterChipDictionaryResponse))]
	[XmlInclude(typeof(GetChipDictionaryPresentResponse))]
	[XmlInclude(typeof(ReceivePanelOrderResponse))]
	[XmlInclude(typeof(TowerQuestResultResponse))]
	[XmlInclude(typeof(CancelTowerQuestOrderResponse))]
	[XmlInclude(typeof(GetDarkerBlastListResponse))]
	[XmlInclude(typeof(GiveFoodDarkerBlastResponse))]
	[XmlInclude(typeof(RecoverDarkerBlastResponse))]
	[XmlInclude(typeof(GetQuickMenuInfoResponse))]
	[XmlInclude(typeof(GetDailyOrderListResponse))]
	[XmlInclude(typeof(GetEventBattleCharaDetailListResponse))]
	[XmlInclude(typeof(GammaGrindItemResponse))]
	[XmlInclude(typeof(GammaPotentialAwakeResponse))]
	[XmlInclude(typeof(GammaPotentialInfoResponse))]
	[XmlInclude(typeof(GetRaidDPSInfoResponse))]
	public class Response {
		// Common header shared by every response. It is a public field so XmlSerializer picks it
		// up, and it stays null unless FromObject finds a non-null "head" entry in the pack.
		public ResponseHeader Header;
		// XmlSerializer needs a public parameterless constructor to create instances while
		// deserializing. FromObject also uses it and then fills Header in afterwards.
		public Response() {
		}
		// Maps each API name to a case number for the switch in ResponseFromObject. It is shared
		// by all callers, starts out null and is filled on the first call that has a non-null api.
		// Later calls reuse the same instance, so the Add calls below run only once.
		private static Dictionary<string,int> api_switch = null;
		// Picks the response type for an API name and builds it from pack. Trace: api
		// "ChangeEquipAsync" is found as 27, case 27 calls ChangeEquipResponse.FromObject(pack),
		// and that object comes back typed as Response. A null api, or a name that is not in the
		// table, returns null without looking at pack. The pack itself is never checked here; each
		// factory handles a null or partial pack in its own way. Callers that need the subclass
		// must cast the result.
		public static Response ResponseFromObject(string api,IDictionary<string,object> pack) {
			// A null api returns null before the table is built. This check also keeps TryGetValue
			// from throwing ArgumentNullException, which Dictionary does on a null key.
			if(api != null) {
				// Lazy set-up: the table is built here, on the first call that needs it, rather
				// than when the class is loaded.
				if(api_switch == null) {
					// The capacity of 250 matches the number of entries added below, numbered 0 to
					// 249, so the dictionary does not resize while it is filled. It uses the
					// default string comparer, so lookups are ordinal and case-sensitive. "login"
					// would not match "Login" and would make ResponseFromObject return null.
					api_switch = new Dictionary<string,int>(250);
					// Each number must be unique and must match the case with the same number in
					// the switch below; the numbers themselves only link the two lists. Adding a
					// name twice makes Dictionary.Add throw ArgumentException during this first
					// set-up. A new API needs a new key here, the next free number, and a matching
					// case.
					api_switch.Add("Login",0);
					// A second API name that reaches the same LoginResponse factory as "Login"
					// (cases 0 and 1).
					api_switch.Add("LoginForEsData",1);
					api_switch.Add("RegistPlayerIDName",2);
					api_switch.Add("GetCharaList",3);
					api_switch.Add("GetCharaListLogin",4);
					api_switch.Add("MainCharaInitSet",5);
					api_switch.Add("GetCharaInfo",6);
					api_switch.Add("GetMobileCharaInfo",7);
					api_switch.Add("GetCharaInfoLogin",8);
					api_switch.Add("AddMobileChara",9);
					api_switch.Add("ForwardCharaInfo",10);
					api_switch.Add("GetShipList",11);
					// The only key with a file suffix. The api string passed in must include
					// ".php" exactly for GetServiceStateResponse to be chosen; "GetServiceState"
					// alone finds nothing and returns null.
					api_switch.Add("GetServiceState.php",12);
					api_switch.Add("DeviceDiscerment",13);
					api_switch.Add("EsLogin",14);
					api_switch.Add("GetEsCharaInfo",15);
					api_switch.Add("CreateEsID",16);
					api_switch.Add("AddEsChara",17);
					api_switch.Add("ForwardEsData",18);
					api_switch.Add("SetPassPhrase",19);
					api_switch.Add("GetPassPhrase",20);
					api_switch.Add("AuthenticateOneTimePass",21);
					api_switch.Add("ChangeDevice",22);
					api_switch.Add("SetPushNotificationEnables",23);
					api_switch.Add("GetLobbyInfo",24);
					// Plain and Async variants of a call are separate keys with separate numbers.
					// Their cases still build the same type, here GetLobbyInfoResponse for both 24
					// and 25.
					api_switch.Add("GetLobbyInfoAsync",25);
					api_switch.Add("ChangeEquip",26);
					api_switch.Add("ChangeEquipAsync",27);
					api_switch.Add("ChangeMobilePalette",28);
					api_switch.Add("ChangeItemStateAsync",29);
					api_switch.Add("ChangeItemState",30);
					api_switch.Add("GetFriendSummaryList",31);
					api_switch.Add("GetFriendInfo",32);
					api_switch.Add("GetPopByUserNo",33);
					api_switch.Add("GetPopByUserNoAsync",34);
					api_switch.Add("GetSupportUserInfo",35);
					api_switch.Add("GetQuestList",36);
					api_switch.Add("ReceiveQuestOrderSync",37);
					api_switch.Add("ReceiveQuestOrderAsync",38);
					api_switch.Add("CancelQuestOrder",39);
					api_switch.Add("QuestResult",40);
					api_switch.Add("QuestResultAsync",41);
					api_switch.Add("UrgentQuestResultSync",42);
					api_switch.Add("UrgentQuestResultAsync",43);
					api_switch.Add("ReliefRequest",44);
					api_switch.Add("ReceiveUrgentQuestOrderSync",45);
					api_switch.Add("ReceiveUrgentQuestOrderAsync",46);
					api_switch.Add("CancelUrgentQuestOrder",47);
					api_switch.Add("ReleaseUrgentQuestArea",48);
					api_switch.Add("GetTutorialPalette",49);
					// This name has no response type of its own. Its case 50 builds a
					// GetQuestListResponse, the same type as "GetQuestList" at 36.
					api_switch.Add("GetSeriesQuestList",50);
					api_switch.Add("GetGachaCategorySync",51);
					api_switch.Add("GetSPGachaCandidateList",52);
					api_switch.Add("DoGachaAsync",53);
					api_switch.Add("DoGacha",54);
					api_switch.Add("DoBoxGacha",55);
					api_switch.Add("AddCharaMag",56);
					api_switch.Add("ChangeMagAsync",57);
					api_switch.Add("ChangeMag",58);
					api_switch.Add("GiveFoodCharaMagAsync",59);
					api_switch.Add("GiveFoodCharaMag",60);
					api_switch.Add("GiveMagDeviceAsync",61);
					api_switch.Add("GiveMagDevice",62);
					api_switch.Add("GetExtremePass",63);
					api_switch.Add("GetMainLoginBonus",64);
					api_switch.Add("GrindChip",65);
					api_switch.Add("GrindChipAsync",66);
					api_switch.Add("EvolutionChip",67);
					api_switch.Add("EvolutionChipAsync",68);
					api_switch.Add("GetEvolutionChipInfoAsync",69);
					api_switch.Add("SearchArks",70);
					api_switch.Add("FriendRequest",71);
					api_switch.Add("CancelFriendRequest",72);
					api_switch.Add("ReleaseFriend",73);
					api_switch.Add("FriendRequestReply",74);
					api_switch.Add("GetFriendRequestList",75);
					api_switch.Add("GetFriendRequestListForMe",76);
					api_switch.Add("GetFriendCharaBasicInfoList",77);
					api_switch.Add("GetMailListAsync",78);
					api_switch.Add("GetMailList",79);
					api_switch.Add("SendMailAsync",80);
					api_switch.Add("SendMail",81);
					api_switch.Add("GetMailBodyAsync",82);
					api_switch.Add("GetMailBody",83);
					api_switch.Add("GetMailAttachItemAsync",84);
					api_switch.Add("GetMailAttachItem",85);
					api_switch.Add("DeleteMailAsync",86);
					api_switch.Add("DeleteMail",87);
					api_switch.Add("CheckMainUrgencyQuestMail",88);
					api_switch.Add("GetMailAttachItemAllAsync",89);
					api_switch.Add("GetMailAttachItemAll",90);
					api_switch.Add("SearchMyShopItem",91);
					api_switch.Add("PurchaseMyShopItem",92);
					api_switch.Add("GetUserShopSalesLog",93);
					api_switch.Add("DisplayMyShopItem",94);
					api_switch.Add("CancelMyShopItem",95);
					api_switch.Add("CollectionMyShopItem",96);
					api_switch.Add("PassMyShopItem",97);
					api_switch.Add("OnDisplayMyShopItemProcessor",98);
					api_switch.Add("GrindItemAsync",99);
					api_switch.Add("GrindItem",100);
					api_switch.Add("GetGrindPossibleItemList",101);
					api_switch.Add("SendPassPhrase",102);
					api_switch.Add("Logout",103);
					api_switch.Add("ChangeCharaJob",104);
					api_switch.Add("SaleItem",105);
					api_switch.Add("SaleItemAsync",106);
					api_switch.Add("GetACShopItemList",107);
					api_switch.Add("GetChargeContentList",108);
					api_switch.Add("PurchaseChargedItem",109);
					api_switch.Add("PurchaseChargedItemAsync",110);
					api_switch.Add("PurchaseACShopItem",111);
					api_switch.Add("PurchaseACShopItemAsync",112);
					api_switch.Add("UsePremiumSet",113);
					api_switch.Add("AddAC",114);
					api_switch.Add("AddACAsync",115);
					api_switch.Add("AddiAC",116);
					api_switch.Add("AddiACSync",117);
					api_switch.Add("GetRecycleShopItemList",118);
					// Names that start with an underscore are keys like any other. Some, such as
					// this one, share a real response type with a normal API; many others fall
					// back to the base Response factory in the switch.
					api_switch.Add("_DebugRecycleItem",119);
					api_switch.Add("RecycleItem",120);
					api_switch.Add("_DebugRecycleItemAsync",121);
					api_switch.Add("RecycleItemAsync",122);
					api_switch.Add("SetAgeForPurchase",123);
					api_switch.Add("CheckPurchasedACByMonth",124);
					api_switch.Add("GetRecycleShopInfo",125);
					api_switch.Add("EditUserProfile",126);
					api_switch.Add("GetUserProfile",127);
					api_switch.Add("InputItemCode",128);
					api_switch.Add("ChangeTutorialStatus",129);
					api_switch.Add("EnterChipDictionary",130);
					api_switch.Add("GetChipDictionary",131);
					api_switch.Add("GetChipDictionaryPresent",132);
					api_switch.Add("CheckNewChipInfo",133);
					api_switch.Add("ChangeChipViewState",134);
					api_switch.Add("GetInvInfoAsync",135);
					api_switch.Add("CheckInvInfoAsync",136);
					api_switch.Add("CheckInvInfo",137);
					api_switch.Add("GetInvRewardInfoAsync",138);
					api_switch.Add("GetInvRewardInfo",139);
					api_switch.Add("ChangeEventFlag",140);
					api_switch.Add("ChangeQuestClearRewardStatus",141);
					api_switch.Add("GetRaidEventInfo",142);
					api_switch.Add("GetAchievementReward",143);
					api_switch.Add("GetAchievementRewardAsync",144);
					api_switch.Add("GetWarehouse",145);
					api_switch.Add("LeaveWarehouse",146);
					api_switch.Add("TakeWarehouse",147);
					api_switch.Add("ExpeditionList",148);
					api_switch.Add("ExpeditionResult",149);
					api_switch.Add("GetPetList",150);
					api_switch.Add("GetWeaponoidQuestList",151);
					api_switch.Add("SetWeaponoidEventFlag",152);
					api_switch.Add("GetChipDepotList",153);
					api_switch.Add("LeaveChipDepot",154);
					api_switch.Add("TakeChipDepot",155);
					api_switch.Add("GiveFoodCharaPet",156);
					api_switch.Add("RecoverPetFoodGauge",157);
					api_switch.Add("GetHelpInfo",158);
					api_switch.Add("GetSnsState",159);
					api_switch.Add("SnsSync",160);
					api_switch.Add("CollectFileList",161);
					api_switch.Add("CollectFileResult",162);
					api_switch.Add("GetBoxGachaCategory",163);
					api_switch.Add("AcceptBoxItems",164);
					api_switch.Add("ToAcceptBoxItemsAsync",165);
					api_switch.Add("ToAcceptBoxItems",166);
					api_switch.Add("SaleAcceptBoxItemsAsync",167);
					api_switch.Add("SaleAcceptBoxItems",168);
					api_switch.Add("GetLeisureInfo",169);
					api_switch.Add("EnterPhotonDice",170);
					api_switch.Add("PlayPhotonDice",171);
					api_switch.Add("FinishPhotonDice",172);
					api_switch.Add("GetWebPageURL",173);
					api_switch.Add("ReceivePanelOrder",174);
					api_switch.Add("TowerQuestResult",175);
					api_switch.Add("TowerQuestResultAsync",176);
					api_switch.Add("CancelTowerQuestOrder",177);
					api_switch.Add("GetTowerQuestInfo",178);
					api_switch.Add("GetTowerQuestRankingInfo",179);
					api_switch.Add("ReceiveTowerRankingReward",180);
					api_switch.Add("GetDarkerBlastList",181);
					api_switch.Add("GiveFoodDarkerBlast",182);
					api_switch.Add("RecoverDarkerBlast",183);
					api_switch.Add("GetQuickMenuInfo",184);
					api_switch.Add("GetDailyOrderListAsync",185);
					api_switch.Add("GetDailyOrderListSync",186);
					api_switch.Add("GetEventBattleCharaDetailList",187);
					api_switch.Add("GammaGrindItem",188);
					api_switch.Add("GammaPotentialAwake",189);
					api_switch.Add("GammaGrindItemAsync",190);
					api_switch.Add("GammaPotentialAwakeAsync",191);
					api_switch.Add("GammaPotentialInfoAsync",192);
					api_switch.Add("GetRaidDPSInfo",193);
					// From 194 on, every key starts with "_Debug". Only some of their cases build
					// a specific subclass: 199, 200, 215, 219, 220, 223, 229 and 246. The rest get
					// a base Response that carries only a header.
					api_switch.Add("_DebugChangeGuest",194);
					api_switch.Add("_DebugResetGuests",195);
					api_switch.Add("_DebugChangeTutorialStatus",196);
					api_switch.Add("_DebugChangeTutorialStatusAsync",197);
					api_switch.Add("_DebugForceFriendRequest",198);
					api_switch.Add("_DebugAddChip",199);
					api_switch.Add("_DebugFreeCommand",200);
					api_switch.Add("_DebugCharaEditLevel",201);
					api_switch.Add("_DebugUpdatePoint",202);
					api_switch.Add("_DebugUpdatePointAsync",203);
					api_switch.Add("_DebugAddExp",204);
					api_switch.Add("_DebugAddExpAsync",205);
					api_switch.Add("_DebugAddItem",206);
					api_switch.Add("_DebugAddItemAsync",207);
					api_switch.Add("_DebugResetMagEnergy",208);
					api_switch.Add("_DebugUpdateMagParam",209);
					api_switch.Add("_DebugQuestRelease",210);
					api_switch.Add("_DebugUpdateSubjugationPoint",211);
					api_switch.Add("_DebugUpdateRaidBossHP",212);
					api_switch.Add("_DebugUpdateUrgentQuestResultRank",213);
					api_switch.Add("_DebugSetRaidAnotherType",214);
					api_switch.Add("_DebugGetChipDictionary",215);
					api_switch.Add("_DebugUpdateGetChipDictionary",216);
					api_switch.Add("_DebugUpdateChargePoint",217);
					api_switch.Add("_DebugUpdateCharaOperationScore",218);
					api_switch.Add("_DebugGetRecycleShopInfo",219);
					api_switch.Add("_DebugGetRecycleShopItemList",220);
					api_switch.Add("_DebugUpdateCharaBonusPoint",221);
					api_switch.Add("_DebugCollectFile",222);
					api_switch.Add("_DebugAchievement",223);
					api_switch.Add("_DebugChangePassedNewTutorialFlag",224);
					api_switch.Add("_DebugChangeBattleTutorialSkip",225);
					api_switch.Add("_DebugUpdateTowerQuestBlockState",226);
					api_switch.Add("_DebugDailyOrderScoreReset",227);
					api_switch.Add("_DebugCharaPhotonDiceResultModify",228);
					api_switch.Add("_DebugPlayPhotonDice",229);
					api_switch.Add("_DebugResetUser",230);
					api_switch.Add("_DebugUpdateUserLoginBonus",231);
					api_switch.Add("_DebugUpdateCharaLoginBonus",232);
					api_switch.Add("_DebugAddDrivePoint",233);
					api_switch.Add("_DebugUpdateCharaTrigger",234);
					api_switch.Add("_DebugDeleteArksExpeditionTimes",235);
					api_switch.Add("_DebugUpdateGetChipHistoryState",236);
					api_switch.Add("_DebugDeleteSideStory",237);
					api_switch.Add("_DebugReleaseWeaponoidAbility",238);
					api_switch.Add("_DebugAddFriendShip",239);
					api_switch.Add("_DebugAddAcceptBoxAsync",240);
					api_switch.Add("_DebugChangeDateAcceptBoxAsync",241);
					api_switch.Add("_DebugDeleteAcceptBoxAsync",242);
					api_switch.Add("_DebugUpdateChipPack",243);
					api_switch.Add("_DebugBuffReset",244);
					api_switch.Add("_DebugUpdateCharaAbsoluteTrigger",245);
					api_switch.Add("_DebugSetRaidAbsoluteAttributeType",246);
					api_switch.Add("_DebugUpdateRefleshFriend",247);
					api_switch.Add("_DebugSPGachaAllReset",248);
					api_switch.Add("_DebugUpdateCharaScratchTicket",249);
				}
				// Receives the number stored for api. It is only read when TryGetValue returns
				// true.
				int case_value;
				// One hash lookup gives the case number. An unknown name skips the switch and
				// falls through to the final return null.
				if(api_switch.TryGetValue(api,out case_value)) {
					// Every number in the table, 0 through 249, has a case, and each case returns.
					// So a name found in the table never reaches the return null after the switch.
					// A table entry without a matching case would fall out of the switch and also
					// return null.
					switch(case_value) {
						// Case 0 ("Login") and case 1 ("LoginForEsData") both build a
						// LoginResponse from the same pack.
						case 0: return LoginResponse.FromObject(pack);
						case 1: return LoginResponse.FromObject(pack);
						case 2: return RegistPlayerIDNameResponse.FromObject(pack);
						case 3: return GetCharaListResponse.FromObject(pack);
						case 4: return GetCharaListLoginResponse.FromObject(pack);
						case 5: return MainCharaInitSetResponse.FromObject(pack);
						case 6: return GetCharaInfoResponse.FromObject(pack);
						case 7: return GetMobileCharaInfoResponse.FromObject(pack);
						case 8: return GetCharaInfoLoginResponse.FromObject(pack);
						case 9: return AddMobileCharaResponse.FromObject(pack);
						case 10: return ForwardCharaInfoResponse.FromObject(pack);
						case 11: return GetShipListResponse.FromObject(pack);
						// Reached only through the "GetServiceState.php" key.
						case 12: return GetServiceStateResponse.FromObject(pack);
						case 13: return DeviceDiscermentResponse.FromObject(pack);
						case 14: return EsLoginResponse.FromObject(pack);
						case 15: return GetEsCharaInfoResponse.FromObject(pack);
						case 16: return CreateEsIDResponse.FromObject(pack);
						case 17: return AddEsCharaResponse.FromObject(pack);
						case 18: return ForwardEsDataResponse.FromObject(pack);
						case 19: return SetPassPhraseResponse.FromObject(pack);
						case 20: return GetPassPhraseResponse.FromObject(pack);
						case 21: return AuthenticateOneTimePassResponse.FromObject(pack);
						case 22: return ChangeDeviceResponse.FromObject(pack);
						case 23: return SetPushNotificationEnablesResponse.FromObject(pack);
						case 24: return GetLobbyInfoResponse.FromObject(pack);
						// Case 25 is the Async variant of 24 and builds the same type. The same
						// pattern repeats for the other Sync/Async pairs below.
						case 25: return GetLobbyInfoResponse.FromObject(pack);
						case 26: return ChangeEquipResponse.FromObject(pack);
						case 27: return ChangeEquipResponse.FromObject(pack);
						case 28: return ChangeMobilePaletteResponse.FromObject(pack);
						case 29: return ChangeItemStateResponse.FromObject(pack);
						case 30: return ChangeItemStateResponse.FromObject(pack);
						case 31: return GetFriendSummaryListResponse.FromObject(pack);
						case 32: return GetFriendInfoResponse.FromObject(pack);
						// The API names here are "GetPopByUserNo" and "GetPopByUserNoAsync", but
						// the type built is GetPopInfoResponse. Keys and type names do not always
						// match.
						case 33: return GetPopInfoResponse.FromObject(pack);
						case 34: return GetPopInfoResponse.FromObject(pack);
						case 35: return GetSupportUserInfoResponse.FromObject(pack);
						case 36: return GetQuestListResponse.FromObject(pack);
						case 37: return ReceiveQuestOrderResponse.FromObject(pack);
						case 38: return ReceiveQuestOrderResponse.FromObject(pack);
						case 39: return CancelQuestOrderResponse.FromObject(pack);
						case 40: return QuestResultResponse.FromObject(pack);
						case 41: return QuestResultResponse.FromObject(pack);
						case 42: return UrgentQuestResultResponse.FromObject(pack);
						case 43: return UrgentQuestResultResponse.FromObject(pack);
						case 44: return ReliefRequestResponse.FromObject(pack);
						case 45: return ReceiveUrgentQuestOrderResponse.FromObject(pack);
						case 46: return ReceiveUrgentQuestOrderResponse.FromObject(pack);
						case 47: return CancelUrgentQuestOrderResponse.FromObject(pack);
						case 48: return ReleaseUrgentQuestAreaResponse.FromObject(pack);
						case 49: return GetTutorialPaletteResponse.FromObject(pack);
						// "GetSeriesQuestList" has no response type of its own and reuses the
						// GetQuestListResponse factory.
						case 50: return GetQuestListResponse.FromObject(pack);
						case 51: return GetGachaCategoryResponse.FromObject(pack);
						case 52: return GetSPGachaCandidateListResponse.FromObject(pack);
						case 53: return DoGachaResponse.FromObject(pack);
						case 54: return DoGachaResponse.FromObject(pack);
						case 55: return DoBoxGachaResponse.FromObject(pack);
						case 56: return AddCharaMagResponse.FromObject(pack);
						case 57: return ChangeMagResponse.FromObject(pack);
						case 58: return ChangeMagResponse.FromObject(pack);
						case 59: return GiveFoodCharaMagResponse.FromObject(pack);
						case 60: return GiveFoodCharaMagResponse.FromObject(pack);
						case 61: return GiveMagDeviceResponse.FromObject(pack);
						case 62: return GiveMagDeviceResponse.FromObject(pack);
						case 63: return GetExtremePassResponse.FromObject(pack);
						case 64: return GetMainLoginBonusResponse.FromObject(pack);
						case 65: return GrindChipResponse.FromObject(pack);
						case 66: return GrindChipResponse.FromObject(pack);
						case 67: return EvolutionChipResponse.FromObject(pack);
						case 68: return EvolutionChipResponse.FromObject(pack);
						// Only the Async name "GetEvolutionChipInfoAsync" exists in the table. It
						// builds EvolutionChipInfoResponse, which is a different type from
						// EvolutionChipResponse in cases 67 and 68.
						case 69: return EvolutionChipInfoResponse.FromObject(pack);
						case 70: return SearchArksResponse.FromObject(pack);
						case 71: return FriendRequestResponse.FromObject(pack);
						case 72: return CancelFriendRequestResponse.FromObject(pack);
						case 73: return ReleaseFriendResponse.FromObject(pack);
						case 74: return FriendRequestReplyResponse.FromObject(pack);
						case 75: return GetFriendRequestListResponse.FromObject(pack);
						case 76: return GetFriendRequestListForMeResponse.FromObject(pack);
						case 77: return GetFriendCharaBasicInfoListResponse.FromObject(pack);
						case 78: return GetMailListResponse.FromObject(pack);
						case 79: return GetMailListResponse.FromObject(pack);
						case 80: return SendMailResponse.FromObject(pack);
						case 81: return SendMailResponse.FromObject(pack);
						case 82: return GetMailBodyResponse.FromObject(pack);
						case 83: return GetMailBodyResponse.FromObject(pack);
						case 84: return GetMailAttachItemResponse.FromObject(pack);
						case 85: return GetMailAttachItemResponse.FromObject(pack);
						case 86: return DeleteMailResponse.FromObject(pack);
						case 87: return DeleteMailResponse.FromObject(pack);
						case 88: return CheckMainUrgencyQuestMailResponse.FromObject(pack);
						case 89: return GetMailAttachItemAllResponse.FromObject(pack);
						case 90: return GetMailAttachItemAllResponse.FromObject(pack);
						case 91: return SearchMyShopItemResponse.FromObject(pack);
						case 92: return PurchaseMyShopItemResponse.FromObject(pack);
						case 93: return GetUserShopSalesLogResponse.FromObject(pack);
						case 94: return DisplayMyShopItemResponse.FromObject(pack);
						case 95: return CancelMyShopItemResponse.FromObject(pack);
						case 96: return CollectionMyShopItemResponse.FromObject(pack);
						case 97: return PassMyShopItemResponse.FromObject(pack);
						// The key for this case is "OnDisplayMyShopItemProcessor", and it builds
						// OnDisplayMyShopItemResponse.
						case 98: return OnDisplayMyShopItemResponse.FromObject(pack);
						case 99: return GrindItemResponse.FromObject(pack);
						case 100: return GrindItemResponse.FromObject(pack);
						case 101: return GetGrindPossibleItemListResponse.FromObject(pack);
						case 102: return SendPassPhraseResponse.FromObject(pack);
						case 103: return LogoutResponse.FromObject(pack);
						case 104: return ChangeCharaJobResponse.FromObject(pack);
						case 105: return SaleItemResponse.FromObject(pack);
						case 106: return SaleItemResponse.FromObject(pack);
						case 107: return GetACShopItemListResponse.FromObject(pack);
						case 108: return GetChargeContentListResponse.FromObject(pack);
						case 109: return PurchaseChargedItemResponse.FromObject(pack);
						case 110: return PurchaseChargedItemResponse.FromObject(pack);
						case 111: return PurchaseACShopItemResponse.FromObject(pack);
						case 112: return PurchaseACShopItemResponse.FromObject(pack);
						case 113: return UsePremiumSetResponse.FromObject(pack);
						case 114: return AddACResponse.FromObject(pack);
						case 115: return AddACResponse.FromObject(pack);
						case 116: return AddiACResponse.FromObject(pack);
						case 117: return AddiACResponse.FromObject(pack);
						case 118: return GetRecycleShopItemListResponse.FromObject(pack);
						// Cases 119 to 122 ("_DebugRecycleItem", "RecycleItem" and their Async
						// forms) all build RecycleItemResponse.
						case 119: return RecycleItemResponse.FromObject(pack);
						case 120: return RecycleItemResponse.FromObject(pack);
						case 121: return RecycleItemResponse.FromObject(pack);
						case 122: return RecycleItemResponse.FromObject(pack);
						case 123: return SetAgeForPurchaseResponse.FromObject(pack);
						case 124: return CheckPurchasedACByMonthResponse.FromObject(pack);
						case 125: return GetRecycleShopInfoResponse.FromObject(pack);
						case 126: return EditUserProfileResponse.FromObject(pack);
						case 127: return GetUserProfileResponse.FromObject(pack);
						case 128: return InputItemCodeResponse.FromObject(pack);
						case 129: return ChangeTutorialStatusResponse.FromObject(pack);
						case 130: return EnterChipDictionaryResponse.FromObject(pack);
						case 131: return GetChipDictionaryResponse.FromObject(pack);
						case 132: return GetChipDictionaryPresentResponse.FromObject(pack);
						case 133: return CheckNewChipInfoResponse.FromObject(pack);
						case 134: return ChangeChipViewStateResponse.FromObject(pack);
						case 135: return GetInvInfoResponse.FromObject(pack);
						case 136: return CheckInvInfoResponse.FromObject(pack);
						case 137: return CheckInvInfoResponse.FromObject(pack);
						case 138: return GetInvRewardInfoResponse.FromObject(pack);
						case 139: return GetInvRewardInfoResponse.FromObject(pack);
						case 140: return ChangeEventFlagResponse.FromObject(pack);
						case 141: return ChangeQuestClearRewardStatusResponse.FromObject(pack);
						case 142: return GetRaidEventInfoResponse.FromObject(pack);
						case 143: return GetAchievementRewardResponse.FromObject(pack);
						case 144: return GetAchievementRewardResponse.FromObject(pack);
						case 145: return GetWarehouseResponse.FromObject(pack);
						case 146: return LeaveWarehouseResponse.FromObject(pack);
						case 147: return TakeWarehouseResponse.FromObject(pack);
						case 148: return ExpeditionListResponse.FromObject(pack);
						case 149: return ExpeditionResultResponse.FromObject(pack);
						case 150: return GetPetListResponse.FromObject(pack);
						case 151: return GetWeaponoidQuestListResponse.FromObject(pack);
						case 152: return SetWeaponoidEventFlagResponse.FromObject(pack);
						case 153: return GetChipDepotListResponse.FromObject(pack);
						case 154: return LeaveChipDepotResponse.FromObject(pack);
						case 155: return TakeChipDepotResponse.FromObject(pack);
						case 156: return GiveFoodCharaPetResponse.FromObject(pack);
						case 157: return RecoverPetFoodGaugeResponse.FromObject(pack);
						case 158: return GetHelpInfoResponse.FromObject(pack);
						case 159: return GetSnsStateResponse.FromObject(pack);
						// The key is "SnsSync", but the type built is SnsResponse.
						case 160: return SnsResponse.FromObject(pack);
						case 161: return CollectFileListResponse.FromObject(pack);
						case 162: return CollectFileResultResponse.FromObject(pack);
						case 163: return GetBoxGachaCategoryResponse.FromObject(pack);
						case 164: return AcceptBoxItemsResponse.FromObject(pack);
						case 165: return ToAcceptBoxItemsResponse.FromObject(pack);
						case 166: return ToAcceptBoxItemsResponse.FromObject(pack);
						case 167: return SaleAcceptBoxItemsResponse.FromObject(pack);
						case 168: return SaleAcceptBoxItemsResponse.FromObject(pack);
						case 169: return GetLeisureInfoResponse.FromObject(pack);
						case 170: return EnterPhotonDiceResponse.FromObject(pack);
						case 171: return PlayPhotonDiceResponse.FromObject(pack);
						case 172: return FinishPhotonDiceResponse.FromObject(pack);
						case 173: return GetWebPageURLResponse.FromObject(pack);
						case 174: return ReceivePanelOrderResponse.FromObject(pack);
						case 175: return TowerQuestResultResponse.FromObject(pack);
						case 176: return TowerQuestResultResponse.FromObject(pack);
						case 177: return CancelTowerQuestOrderResponse.FromObject(pack);
						case 178: return GetTowerQuestInfoResponse.FromObject(pack);
						case 179: return GetTowerQuestRankingInfoResponse.FromObject(pack);
						case 180: return ReceiveTowerRankingRewardResponse.FromObject(pack);
						case 181: return GetDarkerBlastListResponse.FromObject(pack);
						case 182: return GiveFoodDarkerBlastResponse.FromObject(pack);
						case 183: return RecoverDarkerBlastResponse.FromObject(pack);
						case 184: return GetQuickMenuInfoResponse.FromObject(pack);
						case 185: return GetDailyOrderListResponse.FromObject(pack);
						case 186: return GetDailyOrderListResponse.FromObject(pack);
						case 187: return GetEventBattleCharaDetailListResponse.FromObject(pack);
						case 188: return GammaGrindItemResponse.FromObject(pack);
						case 189: return GammaPotentialAwakeResponse.FromObject(pack);
						// Cases 188 and 190 both build GammaGrindItemResponse, and 189 and 191
						// both build GammaPotentialAwakeResponse. Their keys are not next to each
						// other in the table, so check the table rather than relying on the order
						// of the cases.
						case 190: return GammaGrindItemResponse.FromObject(pack);
						case 191: return GammaPotentialAwakeResponse.FromObject(pack);
						case 192: return GammaPotentialInfoResponse.FromObject(pack);
						case 193: return GetRaidDPSInfoResponse.FromObject(pack);
						// An unqualified FromObject here resolves to Response.FromObject below.
						// The result is a plain Response whose only content is the header read
						// from "head"; any other keys in pack are ignored.
						case 194: return FromObject(pack);
						case 195: return FromObject(pack);
						case 196: return FromObject(pack);
						case 197: return FromObject(pack);
						case 198: return FromObject(pack);
						// "_DebugAddChip" builds AddChipResponse, a type that no other key in the
						// table uses.
						case 199: return AddChipResponse.FromObject(pack);
						// "_DebugFreeCommand" builds FreeCommandResponse.
						case 200: return FreeCommandResponse.FromObject(pack);
						case 201: return FromObject(pack);
						case 202: return FromObject(pack);
						case 203: return FromObject(pack);
						case 204: return FromObject(pack);
						case 205: return FromObject(pack);
						case 206: return FromObject(pack);
						case 207: return FromObject(pack);
						case 208: return FromObject(pack);
						case 209: return FromObject(pack);
						case 210: return FromObject(pack);
						case 211: return FromObject(pack);
						case 212: return FromObject(pack);
						case 213: return FromObject(pack);
						case 214: return FromObject(pack);
						// "_DebugGetChipDictionary" reuses the same factory as "GetChipDictionary"
						// at 131.
						case 215: return GetChipDictionaryResponse.FromObject(pack);
						case 216: return FromObject(pack);
						case 217: return FromObject(pack);
						case 218: return FromObject(pack);
						// Cases 219 and 220 reuse the recycle shop factories of cases 125 and 118.
						case 219: return GetRecycleShopInfoResponse.FromObject(pack);
						case 220: return GetRecycleShopItemListResponse.FromObject(pack);
						case 221: return FromObject(pack);
						case 222: return FromObject(pack);
						// "_DebugAchievement" builds GetAggregateCategoryResponse. No other key in
						// the table leads to that type.
						case 223: return GetAggregateCategoryResponse.FromObject(pack);
						case 224: return FromObject(pack);
						case 225: return FromObject(pack);
						case 226: return FromObject(pack);
						case 227: return FromObject(pack);
						case 228: return FromObject(pack);
						// "_DebugPlayPhotonDice" builds the same PlayPhotonDiceResponse as
						// "PlayPhotonDice" at 171.
						case 229: return PlayPhotonDiceResponse.FromObject(pack);
						case 230: return FromObject(pack);
						case 231: return FromObject(pack);
						case 232: return FromObject(pack);
						case 233: return FromObject(pack);
						case 234: return FromObject(pack);
						case 235: return FromObject(pack);
						case 236: return FromObject(pack);
						case 237: return FromObject(pack);
						case 238: return FromObject(pack);
						case 239: return FromObject(pack);
						case 240: return FromObject(pack);
						case 241: return FromObject(pack);
						case 242: return FromObject(pack);
						case 243: return FromObject(pack);
						case 244: return FromObject(pack);
						case 245: return FromObject(pack);
						// "_DebugSetRaidAbsoluteAttributeType" builds
						// GetAbsoluteAttributeQuestResponse, a type that no other key in the table
						// uses.
						case 246: return GetAbsoluteAttributeQuestResponse.FromObject(pack);
						case 247: return FromObject(pack);
						case 248: return FromObject(pack);
						case 249: return FromObject(pack);
					}
				}
			}
			// Reached when api is null or is not a key in api_switch. Callers must handle a null
			// result.
			return null;
		}
		// Base factory. It reads only the header and ignores every other key. ResponseFromObject
		// uses it for APIs that have no subclass, so their results carry nothing but Header.
		public static Response FromObject(IDictionary<string,object> pack) {
			var ret = new Response();
			// A null pack gives an empty Response with a null Header instead of an exception.
			if(pack == null) return ret;
			// Must match the key that ToObject writes, so that a dictionary from ToObject can be
			// read back here.
			var key_Header = "head";
			// Both a missing key and a key whose value is null leave Header null. Checking
			// ContainsKey first keeps the indexer from throwing KeyNotFoundException.
			if(pack.ContainsKey(key_Header) && pack[key_Header] != null) {
				// The "as" cast gives null when the value is not a string-keyed dictionary. That
				// null is passed on to ResponseHeader.FromObject, which decides what such a header
				// becomes.
				ret.Header = ResponseHeader.FromObject(pack[key_Header] as IDictionary<string,object>);
			}
			// Always a new instance, even for a null or empty pack, so this method never returns
			// null.
			return ret;
		}
		// Virtual so a subclass can override it to write its own keys. This base version writes
		// only the header.
		public virtual IDictionary<string,object> ToObject() {
			// A new dictionary on each call, so callers can change it without touching this
			// object.
			IDictionary<string,object> ret = new Dictionary<string,object>();
			// Header must be set before this is called. Header.ToObject() is called on it
			// directly, so a Response built from a pack with no "head" entry has nothing to call
			// it on. The key matches the one FromObject reads.
			ret.Add("head",Header.ToObject());
			// The result holds exactly one entry, "head".
			return ret;
		}
	}
}
