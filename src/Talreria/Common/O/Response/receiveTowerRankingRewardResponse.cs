/*
 * Converts a tower ranking reward response between a typed object and a dictionary keyed "head"
 * and "a" to "f". FromObject fills each field only when its key holds a non-null value. It
 * converts numbers through TypeConv, casts ints to the AreaGrade and TowerEventStatus enums, and
 * decodes reward entries with TowerRankingReward.FromObject. ToObject writes every key, turning
 * the enums back into ints and a null reward list into an empty one.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response{
    /** 塔ランキング報酬受け取り 
    	ランキング報酬受取依頼のレスポンス情報
    */
    public class ReceiveTowerRankingRewardResponse : Response{
    	public int towerId;
    	// 永久宝玉獲得数
    	public long eternalJewel;
    	// ランクグレード
    	public AreaGrade rankingGrade;
    	// 現在のランク
    	public int currentRank;
    	// ランクの報酬リスト
    	public List<TowerRankingReward> rankingRewardList;
    	// 塔イベント状態
    	public TowerEventStatus towerEventStatus;
    	
        public ReceiveTowerRankingRewardResponse(){
        }
        
        public static new ReceiveTowerRankingRewardResponse FromObject(IDictionary<string, object> pack) {
        	ReceiveTowerRankingRewardResponse d = new ReceiveTowerRankingRewardResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.towerId = MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.eternalJewel = MsgPack.TypeConv.toLong(pack[obj]);
            }
            obj = "c";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // The int is cast without validation, so a value outside AreaGrade's named members
                // is stored as is. The same holds for towerEventStatus under "f".
                d.rankingGrade = (AreaGrade)MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "d";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.currentRank = MsgPack.TypeConv.toInt(pack[obj]);
            }
            obj = "e";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // Each element is cast with as IDictionary, and the result holds one reward per
                // source element in the same order.
                IList<object> decoder = pack[obj] as IList<object>;
                d.rankingRewardList = new List<TowerRankingReward>();
                for (int i = 0; i < decoder.Count; ++i) {
                    d.rankingRewardList.Add(TowerRankingReward.FromObject(decoder[i] as IDictionary<string, object>));
                }
            }
            obj = "f";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.towerEventStatus = (TowerEventStatus)MsgPack.TypeConv.toInt(pack[obj]);
            }
            return d;
        }
        
        /// <summary>
        /// Header must be non-null. There is no optional key here, so default zeros and the enum
        /// zero values are always written.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            d.Add("a", towerId);
            d.Add("b", eternalJewel);
            d.Add("c", (int)rankingGrade);
            d.Add("d", currentRank);
            { 
            	List<IDictionary<string, object>> list = new List<IDictionary<string, object>>();
            	if (rankingRewardList != null) {
            		foreach (TowerRankingReward o in rankingRewardList) {
            			list.Add(o.ToObject());
            		}
            	}
            	// A null rankingRewardList is sent as an empty list, so decoding this output
            	// yields an empty list, not null.
            	d.Add("e", list);
            }
            d.Add("f", (int)towerEventStatus);
            return d;
        }
    }
}		
