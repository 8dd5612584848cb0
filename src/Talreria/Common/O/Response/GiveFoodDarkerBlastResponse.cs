/*
 * Maps a darker-blast feeding result between dictionary and object form. It covers a list of
 * entries decoded one by one through DarkerBlastList, the gained and total points, a stage value,
 * a story flag and the daily-order state. FromObject and ToObject share the same single-letter
 * keys. The list is always written, while the daily-order state is written only when set.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.DailyOrder;
using Talreria.Common.O.DarkerBlast;

namespace Talreria.Common.O.Response
{
    public class GiveFoodDarkerBlastResponse : Response
    {
        /// <summary>render</summary>
        public List<DarkerBlastList> darkerBlastList;
        /// <summary>
        /// 取得ポイント
        /// </summary>
        public uint getPoint;
        /// <summary>
        /// レンダービームポイント合計
        /// </summary>
        public uint totalPoint;
        /// <summary>
        /// レンダービーム第何段階か返す
        /// </summary>
        public uint successType;

        public bool isWeaponoidNewStory;             //true:ウェポノイドのストーリーチェックが必要
        public DailyOrderState dailyOrderState;        //クエストクリアーチェック情報

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GiveFoodDarkerBlastResponse FromObject(IDictionary<string, object> pack)
        {
            GiveFoodDarkerBlastResponse obj = new GiveFoodDarkerBlastResponse();

            // Without a pack, or without "a", darkerBlastList stays null because no constructor
            // pre-fills it. ToObject still writes an empty list for it.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Each element passes through an `as` cast, so a non-dictionary entry reaches
                // DarkerBlastList.FromObject as null.
                var darkerBlastListTmp = pack[key] as IList<object>;
                obj.darkerBlastList = new List<DarkerBlastList>();
                for (int i = 0; i < darkerBlastListTmp.Count; i++)
                {
                    obj.darkerBlastList.Add(DarkerBlastList.FromObject(darkerBlastListTmp[i] as IDictionary<string, object>));
                }
            }
            // All three point values are read through TypeConv.toUInt and written back as uint in
            // ToObject.
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.getPoint = TypeConv.toUInt(pack[key]); }
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.totalPoint = TypeConv.toUInt(pack[key]); }
            key = "d"; if (pack.ContainsKey(key) && pack[key] != null) { obj.successType = TypeConv.toUInt(pack[key]); }

            // The flag is unboxed directly, so the value under "e" is expected to be a boxed bool.
            key = "e"; if (pack.ContainsKey(key) && pack[key] != null) { obj.isWeaponoidNewStory = (bool)pack[key]; }
            key = "f"; if (pack.ContainsKey(key) && pack[key] != null) { obj.dailyOrderState = DailyOrderState.FromObject(pack[key] as IDictionary<string, object>); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // Header must be set, because it is dereferenced without a check.
            pack.Add("head", this.Header.ToObject());
            var darkerBlastListTmp = new List<IDictionary<string, object>>();
            if (this.darkerBlastList != null)
            {
                foreach (var temp in this.darkerBlastList)
                {
                    darkerBlastListTmp.Add(temp.ToObject());
                }
            }

            // A null darkerBlastList is written as an empty list, so decoding the output gives an
            // empty list rather than null.
            pack.Add("a", darkerBlastListTmp);
            pack.Add("b", getPoint);
            pack.Add("c", totalPoint);
            pack.Add("d", successType);

            pack.Add("e", isWeaponoidNewStory);
            // When dailyOrderState is null, neither "f" nor "f0" appears, and decoding leaves the
            // field null.
            if (this.dailyOrderState != null)
            {
                pack.Add("f", this.dailyOrderState.ToObject());
            }
            if (this.dailyOrderState != null)
            {
                pack.Add("f0", this.dailyOrderState.GetType().Name);
            }
            return pack;
        }
    }
}
