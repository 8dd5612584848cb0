/*
 * Converts a recycle-sale response between this typed object and a string-keyed dictionary tree,
 * using "head" for the header and single letters for the other fields. FromObject builds a fresh
 * instance and fills a field only when its key is present and non-null. It hands nested entries to
 * the FromObject of ResponseHeader, RecycleTradeItem, CharaItemCommon, RecycleShopItemExchangeInfo
 * and RecycleTradePoint. ToObject writes the same keys through each nested ToObject, so both
 * methods must keep one key-to-field mapping.
 */
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O.Item;
using System;

namespace Talreria.Common.O.Response{
    /**
    	リサイクルアイテム売却レスポンス情報
    */
    public class RecycleItemResponse : Response{
    	/// <summary>
    	/// リサイクルトレードアイテム
    	/// </summary>
    	public List<RecycleTradeItem> tradeItems;
    	/// <summary>
    	/// 貯まっていた購入商品
    	/// </summary>
    	public List<CharaItemCommon> buyProducts;
    	/// <summary>
    	/// リサイクルショップ商品交換情報
    	/// </summary>
    	public List<RecycleShopItemExchangeInfo> exchangeInfoList;
    	/// <summary>
    	/// 新ストーリー有効フラグ
    	/// </summary>
    	public bool isWeaponoidNewStory;
    	/// 新たに所持している筐体ドロップ権利
    	public long updateChargesItem;
    	/// 現在所持している筐体ドロップ権利合計数
    	public long chargesItemNum;
    	/// <summary>
    	/// リサイクルトレードポイント
    	/// </summary>
    	public RecycleTradePoint tradePoint;
    	
        public RecycleItemResponse(){
        }
        
        /// <summary>
        /// Being static, this decoder is chosen by the type named at the call, not by a runtime
        /// type. A null pack yields an instance with every field at its default: null lists, false,
        /// zero and a null tradePoint.
        /// </summary>
        public static new RecycleItemResponse FromObject(IDictionary<string, object> pack) {
        	RecycleItemResponse d = new RecycleItemResponse();
            if (pack == null) return d;
            string obj;
            obj = "head";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.Header = ResponseHeader.FromObject(pack[obj] as IDictionary<string, object>);
            }
            obj = "a";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // Each element is cast to a dictionary before decoding. An element that is not one
                // reaches RecycleTradeItem.FromObject as null and becomes an item with itemNo 0
                // and number 0, so the list keeps its length and order.
                IList<object> decoder = pack[obj] as IList<object>;
                d.tradeItems = new List<RecycleTradeItem>();
                for (int i = 0; i < decoder.Count; ++i) {
                    d.tradeItems.Add(RecycleTradeItem.FromObject(decoder[i] as IDictionary<string, object>));
                }
            }
            obj = "b";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                IList<object> decoder = pack[obj] as IList<object>;
                d.buyProducts = new List<CharaItemCommon>();
                for (int i = 0; i < decoder.Count; ++i) {
                    d.buyProducts.Add(CharaItemCommon.FromObject(decoder[i] as IDictionary<string, object>));
                }
            }
            obj = "c";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // A non-dictionary element here becomes an entry with productID 0, exchangeableNum
                // 0 and timeLimit equal to DateTime.MinValue.
                IList<object> decoder = pack[obj] as IList<object>;
                d.exchangeInfoList = new List<RecycleShopItemExchangeInfo>();
                for (int i = 0; i < decoder.Count; ++i) {
                    d.exchangeInfoList.Add(RecycleShopItemExchangeInfo.FromObject(decoder[i] as IDictionary<string, object>));
                }
            }
            obj = "d";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                // This is direct unboxing, so the stored value must be a boxed bool. An integer 1
                // throws InvalidCastException rather than becoming true.
                d.isWeaponoidNewStory = (System.Boolean)pack[obj];
            }
            obj = "e";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.updateChargesItem = MsgPack.TypeConv.toLong(pack[obj]);
            }
            obj = "f";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.chargesItemNum = MsgPack.TypeConv.toLong(pack[obj]);
            }
            obj = "g";
            if (pack.ContainsKey(obj) && pack[obj] != null) {
                d.tradePoint = RecycleTradePoint.FromObject(pack[obj] as IDictionary<string, object>);
            }
            return d;
        }
        
        /// <summary>
        /// Header must be non-null, because Header.ToObject is called with no check. The three
        /// lists always get a key: a null list is written as an empty list, so after a round trip
        /// through FromObject a null tradeItems comes back as an empty list.
        /// </summary>
        public override IDictionary<string, object> ToObject() {
            IDictionary<string, object> d = new Dictionary<string, object>();
            d.Add("head", Header.ToObject());
            { 
            	List<IDictionary<string, object>> list = new List<IDictionary<string, object>>();
            	if (tradeItems != null) {
            		foreach (RecycleTradeItem o in tradeItems) {
            			list.Add(o.ToObject());
            		}
            	}
            	d.Add("a", list);
            }
            { 
            	List<IDictionary<string, object>> list = new List<IDictionary<string, object>>();
            	if (buyProducts != null) {
            		foreach (CharaItemCommon o in buyProducts) {
            			list.Add(o.ToObject());
            		}
            	}
            	d.Add("b", list);
            }
            { 
            	List<IDictionary<string, object>> list = new List<IDictionary<string, object>>();
            	if (exchangeInfoList != null) {
            		foreach (RecycleShopItemExchangeInfo o in exchangeInfoList) {
            			list.Add(o.ToObject());
            		}
            	}
            	d.Add("c", list);
            }
            // Scalars are written unconditionally, so values that were never set still go out as
            // false or 0.
            d.Add("d", isWeaponoidNewStory);
            d.Add("e", updateChargesItem);
            d.Add("f", chargesItemNum);
            // tradePoint is the only optional key. When it is null, both "g" and "g0" are omitted
            // and FromObject leaves the field null. "g0" holds the runtime class name, and
            // FromObject does not read it.
            if (tradePoint != null) d.Add("g", tradePoint.ToObject());
            if (tradePoint != null) d.Add("g0", tradePoint.GetType().Name);
            return d;
        }
    }
}		
