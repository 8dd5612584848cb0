/*
 * Maps an item grinding result between dictionary and object form, under "head" and "a" through
 * "l". It covers the balance, result code, grinder item and count, obtained item and its
 * parameter, the items used to raise success or lower risk with their counts, a probability object
 * and the daily-order state. FromObject and ToObject must keep the same key for each field.
 * Scalars are always written, while nested objects are written only when set.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.DailyOrder;
using Talreria.Common.O.Grind;

namespace Talreria.Common.O.Response
{
    public class GrindItemResponse : Response
    {
        /// <summary>残高</summary>
        public long meseta;
        /// <summary>研磨結果（0:失敗、1:成功、2:大成功）</summary>
        public GrindResult grindResult;
        /// <summary>研磨に使ったアイテムのマスタNo</summary>
        public long grinderItemNo;
        /// <summary>研磨に使ったアイテムの数量</summary>
        public int grinderNum;
        /// <summary>研磨で獲得したアイテムのマスタNo</summary>
        public long grindResultItemNo;
        /// <summary>研磨で獲得したアイテムのパラメータ</summary>
        public long grindResultItemParam0;
        /// <summary>
        /// 成功確率を上げるために使ったアイテム番号
        /// </summary>
        public long successProbabilityItemNo;
        /// <summary>
        /// 成功確率を上げるために使ったアイテム数
        /// </summary>
        public int successProbabilityItemNum;
        /// <summary>
        /// 破損確率を下げるために使ったアイテム番号
        /// </summary>
        public long maxRiskItemNo;
        /// <summary>
        /// 破損確率を下げるために使ったアイテム数
        /// </summary>
        public int maxRiskItemNum;
        /// <summary>
        /// 成功破損確率関連パラメータ
        /// </summary>
        public GrindProbability grindProbability;

        public DailyOrderState dailyOrderState;     

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GrindItemResponse FromObject(IDictionary<string, object> pack)
        {
            GrindItemResponse obj = new GrindItemResponse();

            // A null pack returns defaults: zero numbers, grindResult as the enum's zero value,
            // and null nested objects and Header.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.meseta = TypeConv.toLong(pack[key]); }
            // The int is cast to the enum without validation. ToObject writes it back with an
            // (int) cast, so a 2 read from "b" is written as 2.
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.grindResult = (GrindResult)TypeConv.toInt(pack[key]); }
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.grinderItemNo = TypeConv.toLong(pack[key]); }
            key = "d"; if (pack.ContainsKey(key) && pack[key] != null) { obj.grinderNum = TypeConv.toInt(pack[key]); }
            key = "e"; if (pack.ContainsKey(key) && pack[key] != null) { obj.grindResultItemNo = TypeConv.toLong(pack[key]); }
            // The result parameter is read as a long and written as a long, so no narrowing
            // happens between the two methods.
            key = "f"; if (pack.ContainsKey(key) && pack[key] != null) { obj.grindResultItemParam0 = TypeConv.toLong(pack[key]); }
            key = "g"; if (pack.ContainsKey(key) && pack[key] != null) { obj.successProbabilityItemNo = TypeConv.toLong(pack[key]); }
            key = "h"; if (pack.ContainsKey(key) && pack[key] != null) { obj.successProbabilityItemNum = TypeConv.toInt(pack[key]); }
            key = "i"; if (pack.ContainsKey(key) && pack[key] != null) { obj.maxRiskItemNo = TypeConv.toLong(pack[key]); }
            key = "j"; if (pack.ContainsKey(key) && pack[key] != null) { obj.maxRiskItemNum = TypeConv.toInt(pack[key]); }
            // A non-dictionary value under "k" reaches GrindProbability.FromObject as null through
            // the `as` cast.
            key = "k"; if (pack.ContainsKey(key) && pack[key] != null) { obj.grindProbability = GrindProbability.FromObject(pack[key] as IDictionary<string, object>); }
            key = "l"; if (pack.ContainsKey(key) && pack[key] != null) { obj.dailyOrderState = DailyOrderState.FromObject(pack[key] as IDictionary<string, object>); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // Header must be set before this call, because it is dereferenced without a check.
            pack.Add("head", this.Header.ToObject());
            pack.Add("a", meseta);
            pack.Add("b", (int)grindResult);
            pack.Add("c", grinderItemNo);
            pack.Add("d", grinderNum);
            pack.Add("e", grindResultItemNo);
            pack.Add("f", grindResultItemParam0);
            pack.Add("g", successProbabilityItemNo);
            pack.Add("h", successProbabilityItemNum);
            pack.Add("i", maxRiskItemNo);
            pack.Add("j", maxRiskItemNum);
            // A null grindProbability leaves out both "k" and "k0", and decoding such output
            // leaves the field null.
            if (this.grindProbability != null)
            {
                pack.Add("k", this.grindProbability.ToObject());
            }
            if (this.grindProbability != null)
            {
                pack.Add("k0", this.grindProbability.GetType().Name);
            }
            // The daily-order state is written under "l" together with its type name under "l0",
            // and only when it is set.
            if (this.dailyOrderState != null)
            {
                pack.Add("l", this.dailyOrderState.ToObject());
            }
            if (this.dailyOrderState != null)
            {
                pack.Add("l0", this.dailyOrderState.GetType().Name);
            }
            return pack;
        }
    }

}
