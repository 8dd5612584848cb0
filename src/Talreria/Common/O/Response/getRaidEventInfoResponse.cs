/*
 * Response describing a raid event from the player's side. It covers scores, extra-drive limits,
 * medal counts, play counts per difficulty, banners, three achievement lists, quest flags, the
 * scratch cost, an enemy chip and ranking state. FromObject maps keys a to z and then aa to ae
 * onto the fields, assigning only those present and non-null. ToObject writes the same keys back:
 * scalars and lists always, and object entries with their class-name companion only when the
 * object is non-null. Achievements nest: s holds DailyAchievementItem entries, and each of those
 * holds its own list of AchievementItem.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;
using MsgPack;

namespace Talreria.Common.O.Response {
public class GetRaidEventInfoResponse : Response  {

	// レイド開催中のイベント名
	public string eventName;
	// 討伐スコア
	public uint operationScore;
	// 全力ドライブ上限値
	public int maxExtraDrive;
	// 全力ドライブ最大まであと…
	public uint requiredToMaxExtraDrive;
	// レイド参加賞のキング・ラビーメダルボーナスポイントの個数
	public uint bonusPointNum;
	// レイド参加賞のキング・ラビーメダルの個数
	public uint kingRappyMedalNum;
	// ボス討伐最速
	public uint shortestSubjugationTime;
	// レイド各種難易度別のプレイ数
	public uint playNumEasy;
	public uint playNumNormal;
	public uint playNumHard;
	public uint playNumVeryHard;
	public uint playNumAbsolute;
	public uint playNumTotal;
	// レイドのキャンペーンバナー生成情報
	public List<Bunner> campaignBanners;
	// レイド案内チラシのバナー生成情報
	public Bunner informationBanner;
	// スクラッチトレードバナー生成情報
	public Bunner scratchBanner;
	// アチーブメント情報リスト
	public List<AchievementItem> achievementItems;
	// ユニオンアチーブメント情報リスト
	public List<AchievementItem> achievementUnionItems;
	// デイリーアチーブメント情報リスト
	public List<DailyAchievementItem> dailyAchievementItems;
	// 緊急クエストを発見済みであるかのフラグ
	public bool encountUrgentQuest;
	// 救助緊急クエストを発見済みであるかのフラグ
	public bool encountReliefUrgentQuest;
	// 過去の結果情報があるフラグ
	public bool hasPreviousInfo;
	// スクラッチボックスを購入するための必要なキングラビーメダルの数
	public uint boxScratchCost;
	// イベントの状態(プレイヤー視点)
	public byte eventState;
	// 討伐スコアカテゴリのID
	public int operationScoreCategoryId;
	// レイドバトル専用のエネミーチップ
	public CharaItemCommon raidEnemyChip;
	// OS用ランキングバナー情報
	public Bunner osRankingBanner;
	// ランキングの順位
	public long osRank;
	// OS ランキングが開催中であるかどうか
	public bool osRankFlag;
	// OS イベント後バナーの有効状態
	public bool openOsRankingFlag;
	// 前回のイベントの状態
	public RaidEventStatus previousRaidEventStatus;
	
	public GetRaidEventInfoResponse( ) { }

	/// <summary>
	/// A null pack yields a default response. Keys run past z to the two-letter keys aa through ae.
	/// Each key must be unique and the same in ToObject, or a round trip drops the field.
	/// </summary>
	public static GetRaidEventInfoResponse FromObject(IDictionary<string,object> pack) {
		var ret = new GetRaidEventInfoResponse();
		if(pack == null) return ret;
		
		var key = "head";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "a";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.eventName = (string)pack[key];
		}
		key = "b";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.operationScore = TypeConv.toUInt(pack[key]);
		}
		key = "c";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.maxExtraDrive = TypeConv.toInt(pack[key]);
		}
		key = "d";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.requiredToMaxExtraDrive = TypeConv.toUInt(pack[key]);
		}
		key = "e";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.bonusPointNum = TypeConv.toUInt(pack[key]);
		}
		key = "f";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.kingRappyMedalNum = TypeConv.toUInt(pack[key]);
		}
		key = "g";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.shortestSubjugationTime = TypeConv.toUInt(pack[key]);
		}
		key = "h";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The five difficulty counts and the total are read independently of one another.
			// Nothing here relates h through l to m.
			ret.playNumEasy = TypeConv.toUInt(pack[key]);
		}
		key = "i";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.playNumNormal = TypeConv.toUInt(pack[key]);
		}
		key = "j";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.playNumHard = TypeConv.toUInt(pack[key]);
		}
		key = "k";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.playNumVeryHard = TypeConv.toUInt(pack[key]);
		}
		key = "l";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.playNumAbsolute = TypeConv.toUInt(pack[key]);
		}
		key = "m";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.playNumTotal = TypeConv.toUInt(pack[key]);
		}
		key = "n";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The list keys n, q, r and s must hold IList<object>. Each list is created only when
			// its key is present; otherwise the field stays null.
			var list = pack[key] as IList<object>;
			ret.campaignBanners = new List<Bunner>();
			for(var i=0; i< list.Count; i++){
				ret.campaignBanners.Add( Bunner.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "o";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.informationBanner = Bunner.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "p";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.scratchBanner = Bunner.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "q";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			ret.achievementItems = new List<AchievementItem>();
			for(var i=0; i< list.Count; i++){
				ret.achievementItems.Add( AchievementItem.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "r";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			ret.achievementUnionItems = new List<AchievementItem>();
			for(var i=0; i< list.Count; i++){
				ret.achievementUnionItems.Add( AchievementItem.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "s";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			// Each element is a dictionary whose own key a holds a list of achievements, which
			// DailyAchievementItem.FromObject parses.
			ret.dailyAchievementItems = new List<DailyAchievementItem>();
			for(var i=0; i< list.Count; i++){
				ret.dailyAchievementItems.Add( DailyAchievementItem.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "t";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The flag keys t, u, v, ac and ad are cast directly, so they must arrive as boxed
			// bool, or InvalidCastException is thrown.
			ret.encountUrgentQuest = (bool)pack[key];
		}
		key = "u";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.encountReliefUrgentQuest = (bool)pack[key];
		}
		key = "v";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.hasPreviousInfo = (bool)pack[key];
		}
		key = "w";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.boxScratchCost = TypeConv.toUInt(pack[key]);
		}
		key = "x";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.eventState = TypeConv.toByte(pack[key]);
		}
		key = "y";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.operationScoreCategoryId = TypeConv.toInt(pack[key]);
		}
		key = "z";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// Only z has a class name that is read back: z0 selects the factory that builds
			// raidEnemyChip. Example: a QuestResultItem chip is written with z0 =
			// "QuestResultItem" and rebuilt by QuestResultItem.FromObject. An unmatched name
			// leaves raidEnemyChip null.
			switch( (string)pack["z0"] ) {
			case "CharaItemCommon":
				ret.raidEnemyChip = CharaItemCommon.FromObject(pack[key] as IDictionary<string,object>);
				break;
			case "QuestResultItem":
				ret.raidEnemyChip = QuestResultItem.FromObject(pack[key] as IDictionary<string,object>);
				break;
			case "RewardItem":
				ret.raidEnemyChip = RewardItem.FromObject(pack[key] as IDictionary<string,object>);
				break;
			}
		}
		key = "aa";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// ToObject writes aa0, but it is not read here, and osRankingBanner is always built as
			// a Bunner.
			ret.osRankingBanner = Bunner.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "ab";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.osRank = TypeConv.toLong(pack[key]);
		}
		key = "ac";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.osRankFlag = (bool)pack[key];
		}
		key = "ad";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.openOsRankingFlag = (bool)pack[key];
		}
		key = "ae";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The int is cast to the enum without a range check, so an unnamed value such as 9 is
			// kept as (RaidEventStatus)9.
			ret.previousRaidEventStatus = (RaidEventStatus)TypeConv.toInt(pack[key]);
		}
		return ret;
	} // FromObject()

	public override IDictionary<string,object> ToObject() {
		IDictionary<string,object> pack = new Dictionary<string,object>();
	
		// Header.ToObject is called without a null check, so Header must be non-null here.
		pack.Add("head", Header.ToObject());
		// eventName is added even when null. FromObject skips null values, so it reads back as
		// null.
		pack.Add("a", eventName);
		pack.Add("b", operationScore);
		pack.Add("c", maxExtraDrive);
		pack.Add("d", requiredToMaxExtraDrive);
		pack.Add("e", bonusPointNum);
		pack.Add("f", kingRappyMedalNum);
		pack.Add("g", shortestSubjugationTime);
		pack.Add("h", playNumEasy);
		pack.Add("i", playNumNormal);
		pack.Add("j", playNumHard);
		pack.Add("k", playNumVeryHard);
		pack.Add("l", playNumAbsolute);
		pack.Add("m", playNumTotal);
		// Lists are always written, as empty lists when their field is null, so a null list reads
		// back as an empty list.
		var tmpCList = new List<IDictionary<string,object>>();
		if(campaignBanners != null){
			foreach(var item in campaignBanners){
				tmpCList.Add(item.ToObject());
			}
		}
		pack.Add("n", tmpCList);
		if(informationBanner != null){
			pack.Add("o", informationBanner.ToObject());
		}
		if(informationBanner != null){
			// o0, p0 and aa0 name the runtime class, but FromObject builds these fields as Bunner
			// without reading them.
			pack.Add("o0", informationBanner.GetType().Name);	// クラス名情報を追加しておく
		}
		if(scratchBanner != null){
			pack.Add("p", scratchBanner.ToObject());
		}
		if(scratchBanner != null){
			pack.Add("p0", scratchBanner.GetType().Name);	// クラス名情報を追加しておく
		}
		var tmpCList2 = new List<IDictionary<string,object>>();
		if(achievementItems != null){
			foreach(var item in achievementItems){
				tmpCList2.Add(item.ToObject());
			}
		}
		pack.Add("q", tmpCList2);
		var tmpCList3 = new List<IDictionary<string,object>>();
		if(achievementUnionItems != null){
			foreach(var item in achievementUnionItems){
				tmpCList3.Add(item.ToObject());
			}
		}
		pack.Add("r", tmpCList3);
		var tmpCList4 = new List<IDictionary<string,object>>();
		if(dailyAchievementItems != null){
			foreach(var item in dailyAchievementItems){
				tmpCList4.Add(item.ToObject());
			}
		}
		// Each daily entry writes its own nested achievement list under its key a.
		pack.Add("s", tmpCList4);
		pack.Add("t", encountUrgentQuest);
		pack.Add("u", encountReliefUrgentQuest);
		pack.Add("v", hasPreviousInfo);
		pack.Add("w", boxScratchCost);
		pack.Add("x", eventState);
		pack.Add("y", operationScoreCategoryId);
		if(raidEnemyChip != null){
			pack.Add("z", raidEnemyChip.ToObject());
		}
		if(raidEnemyChip != null){
			// z0 must equal one of the names FromObject switches on. A chip whose runtime class is
			// not CharaItemCommon, QuestResultItem or RewardItem is lost when read back.
			pack.Add("z0", raidEnemyChip.GetType().Name);	// クラス名情報を追加しておく
		}
		if(osRankingBanner != null){
			pack.Add("aa", osRankingBanner.ToObject());
		}
		if(osRankingBanner != null){
			pack.Add("aa0", osRankingBanner.GetType().Name);	// クラス名情報を追加しておく
		}
		pack.Add("ab", osRank);
		pack.Add("ac", osRankFlag);
		pack.Add("ad", openOsRankingFlag);
		// Written as an int so that it pairs with the TypeConv.toInt read of ae.
		pack.Add("ae", (int)previousRaidEventStatus);
		return pack;
	} // ToObject()
} // class GetRaidEventInfoResponse
} // namespace Talreria.Common.O.Response
