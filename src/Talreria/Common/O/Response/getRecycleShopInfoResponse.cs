/*
 * Response for the recycle shop. It carries banner and shop-event lists, the eternal jewel and
 * weaponoid point balances, a weaponoid point rate and a list of scratch tickets. FromObject reads
 * keys a to f only when they are present and non-null, leaving the other fields at their defaults.
 * ToObject writes head and all six keys on every call.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O.Item;
using MsgPack;

namespace Talreria.Common.O.Response {
public class GetRecycleShopInfoResponse : Response  {

	// リサイクルショップのバナー生成情報のリスト
	public List<RecycleShopBanner> recycleShopBanner;
	// リサイクルショップで開催中のイベント情報のリスト
	public List<RecycleShopInfo> recycleShops;
	// リサイクルショップで使用する永久石の所持数
	public long eternalJewelNum;
	// ウエポノイドポイント
	public long weaponoidPoint;
	// ウエポノイドポイントのレート(パーセンテージ)
	public int weaponoidPointPerRate;
	// スクラッチチケット一覧
	public List<ScratchTicketParam> scratchTicketList;
	
	public GetRecycleShopInfoResponse( ) { }

	/// <summary>
	/// A null pack yields a default response. Header is assigned only when head is present.
	/// </summary>
	public static GetRecycleShopInfoResponse FromObject(IDictionary<string,object> pack) {
		var ret = new GetRecycleShopInfoResponse();
		if(pack == null) return ret;
		
		var key = "head";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string,object>);
		}
		key = "a";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The list keys a, b and f must hold IList<object>. Each list is built element by
			// element through its type's FromObject and stays null when its key is absent.
			var list = pack[key] as IList<object>;
			ret.recycleShopBanner = new List<RecycleShopBanner>();
			for(var i=0; i< list.Count; i++){
				ret.recycleShopBanner.Add( RecycleShopBanner.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "b";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			ret.recycleShops = new List<RecycleShopInfo>();
			for(var i=0; i< list.Count; i++){
				ret.recycleShops.Add( RecycleShopInfo.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		key = "c";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			// The two balances are longs and the rate is an int. An absent key leaves the value at
			// 0, which ToObject writes back as 0.
			ret.eternalJewelNum = TypeConv.toLong(pack[key]);
		}
		key = "d";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.weaponoidPoint = TypeConv.toLong(pack[key]);
		}
		key = "e";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			ret.weaponoidPointPerRate = TypeConv.toInt(pack[key]);
		}
		key = "f";
		if( pack.ContainsKey(key) && pack[key] != null ) {
			var list = pack[key] as IList<object>;
			ret.scratchTicketList = new List<ScratchTicketParam>();
			for(var i=0; i< list.Count; i++){
				ret.scratchTicketList.Add( ScratchTicketParam.FromObject(list[i] as IDictionary<string,object>) );
			}
		}
		return ret;
	} // FromObject()

	public override IDictionary<string,object> ToObject() {
		IDictionary<string,object> pack = new Dictionary<string,object>();
	
		// Header.ToObject is called without a null check, so Header must be non-null here.
		pack.Add("head", Header.ToObject());
		// Each list is written even when its field is null, as an empty list, so a null list reads
		// back as an empty list.
		var tmpCList = new List<IDictionary<string,object>>();
		if(recycleShopBanner != null){
			foreach(var item in recycleShopBanner){
				tmpCList.Add(item.ToObject());
			}
		}
		pack.Add("a", tmpCList);
		var tmpCList2 = new List<IDictionary<string,object>>();
		if(recycleShops != null){
			foreach(var item in recycleShops){
				tmpCList2.Add(item.ToObject());
			}
		}
		pack.Add("b", tmpCList2);
		pack.Add("c", eternalJewelNum);
		pack.Add("d", weaponoidPoint);
		pack.Add("e", weaponoidPointPerRate);
		var tmpCList3 = new List<IDictionary<string,object>>();
		if(scratchTicketList != null){
			foreach(var item in scratchTicketList){
				tmpCList3.Add(item.ToObject());
			}
		}
		pack.Add("f", tmpCList3);
		return pack;
	} // ToObject()
} // class GetRecycleShopInfoResponse
} // namespace Talreria.Common.O.Response
