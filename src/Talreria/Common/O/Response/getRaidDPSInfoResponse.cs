/*
 * Response describing a DPS raid event: the event name, the main raid info, banner lists, ranking
 * entries, rewards and several byte status fields. FromObject reads each single-letter key only
 * when it is present and non-null, so omitted values keep their defaults. ToObject writes every
 * key on each call, except b, d and their class-name companions b0 and d0, which appear only for
 * non-null objects. Header travels under head.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;
using MsgPack;

namespace Talreria.Common.O.Response {
public class GetRaidDPSInfoResponse : Response  {

	// DPSレイド開催中のイベント名
	public string eventName;
	// 基本的に常時存在するDPSレイド情報
	public RaidDPSInfo raidDPSInfo;
	// DPSレイドのバナー生成情報
	public List<Bunner> raidDPSBanners;
	// DPSレイド案内チラシのバナー生成情報
	public Bunner informationBanner;
	// 過去の結果情報があるフラグ
	public bool hasPreviousInfo;
	// ランキング用のキャラ情報
	public List<RaidDPSInfo> rankingCharaInfoList;
	// 前回のイベントの状態
	public RaidEventStatus previousRaidEventStatus;
	// ボーナスのURL
	public string bonusUrl;
	// イベントの状態
	public byte eventState;
	// 順位ごとの報酬リスト
	public List<DPSRankingReward> rankingRewardList;
	// ランキングステータス
	public byte rankStatus;
	public byte rankingShortageFlag;
	// ランキングの取得アイテム期待数
	public byte getRankingExpectCount;
	
	public GetRaidDPSInfoResponse( ) { }

	/// <summary>
	/// A null pack yields a default response with no header assigned. hasPreviousInfo must arrive
	/// as a boxed bool, or the cast throws.
	/// </summary>
	public static GetRaidDPSInfoResponse FromObject(IDictionary<string,object> pack) {
		var ret = new GetRaidDPSInfoResponse();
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
			ret.raidDPSInfo = RaidDPSInfo.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "c";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// Each list key must hold an IList<object>. The target list is created only when its
			// key is present, so an absent key leaves the field null.
			var list = pack[key] as IList<object>;
			ret.raidDPSBanners = new List<Bunner>();
			for(var i=0; i< list.Count; i++){
				ret.raidDPSBanners.Add( Bunner.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "d";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.informationBanner = Bunner.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "e";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.hasPreviousInfo = (bool)pack[key];
		}
		key = "f";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			ret.rankingCharaInfoList = new List<RaidDPSInfo>();
			for(var i=0; i< list.Count; i++){
				ret.rankingCharaInfoList.Add( RaidDPSInfo.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "g";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The enum travels as an int and is cast back without validation. For example, 7
			// becomes (RaidEventStatus)7 even if no member has that value.
			ret.previousRaidEventStatus = (RaidEventStatus)TypeConv.toInt(pack[key]);
		}
		key = "h";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.bonusUrl = (string)pack[key];
		}
		key = "i";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.eventState = TypeConv.toByte(pack[key]);
		}
		key = "j";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			ret.rankingRewardList = new List<DPSRankingReward>();
			for(var i=0; i< list.Count; i++){
				ret.rankingRewardList.Add( DPSRankingReward.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "k";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.rankStatus = TypeConv.toByte(pack[key]);
		}
		key = "l";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.rankingShortageFlag = TypeConv.toByte(pack[key]);
		}
		key = "m";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.getRankingExpectCount = TypeConv.toByte(pack[key]);
		}
		return ret;
	} // FromObject()

	public override IDictionary<string,object> ToObject() {
		IDictionary<string,object> pack = new Dictionary<string,object>();
	
		// Header.ToObject is called without a null check, so Header must be non-null here.
		pack.Add("head", Header.ToObject());
		// eventName and bonusUrl are added even when null. FromObject skips null values, so they
		// read back as null.
		pack.Add("a", eventName);
		if(raidDPSInfo != null){
			pack.Add("b", raidDPSInfo.ToObject());
		}
		if(raidDPSInfo != null){
			// b0 records the runtime class name, but FromObject does not read it and always calls
			// RaidDPSInfo.FromObject.
			pack.Add("b0", raidDPSInfo.GetType().Name);	// クラス名情報を追加しておく
		}
		// Lists are always written, as empty lists when the field is null, so a null list reads
		// back as an empty list after a round trip.
		var tmpCList = new List<IDictionary<string,object>>();
		if(raidDPSBanners != null){
			foreach(var item in raidDPSBanners){
				tmpCList.Add(item.ToObject());
			}
		}
		pack.Add("c", tmpCList);
		if(informationBanner != null){
			pack.Add("d", informationBanner.ToObject());
		}
		if(informationBanner != null){
			pack.Add("d0", informationBanner.GetType().Name);	// クラス名情報を追加しておく
		}
		pack.Add("e", hasPreviousInfo);
		var tmpCList2 = new List<IDictionary<string,object>>();
		if(rankingCharaInfoList != null){
			foreach(var item in rankingCharaInfoList){
				tmpCList2.Add(item.ToObject());
			}
		}
		pack.Add("f", tmpCList2);
		// Written as an int so that it pairs with the TypeConv.toInt read of g in FromObject.
		pack.Add("g", (int)previousRaidEventStatus);
		pack.Add("h", bonusUrl);
		pack.Add("i", eventState);
		var tmpCList3 = new List<IDictionary<string,object>>();
		if(rankingRewardList != null){
			foreach(var item in rankingRewardList){
				tmpCList3.Add(item.ToObject());
			}
		}
		pack.Add("j", tmpCList3);
		pack.Add("k", rankStatus);
		pack.Add("l", rankingShortageFlag);
		pack.Add("m", getRankingExpectCount);
		return pack;
	} // ToObject()
} // class GetRaidDPSInfoResponse
} // namespace Talreria.Common.O.Response
