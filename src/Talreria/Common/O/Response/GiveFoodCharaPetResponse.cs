/*
 * Maps a pet feeding result between dictionary and object form. FromObject reads the header, the
 * pet parameters, the food item number and count, two linkage experience values, a story flag and
 * the daily-order state from "head" and "a" through "g". ToObject writes them back under the same
 * keys. Nested objects are written only when set, each followed by its runtime type name under the
 * key plus "0", which FromObject never reads.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.DailyOrder;
using Talreria.Common.O.Pet;

namespace Talreria.Common.O.Response
{
    //ペットを改造する。
    public class GiveFoodCharaPetResponse : Response
    {
        public PetParam petParam; // 改造されたペットの改造状態を取得するパラメータ
        public long PetFoodItemNo; // あげたペット用餌のアイテムマスタNo
        public int PetFoodItemNum; // 上記の数量

        public int linkageExp;                       //改造をしてリンケージ経験値増えた
        public bool isWeaponoidNewStory;             //true:ウェポノイドのストーリーチェックが必要
        public int linkageExpForHero;                //主人公のリンケージ経験値

        public DailyOrderState dailyOrderState;        //クエストクリアーチェック情報

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GiveFoodCharaPetResponse FromObject(IDictionary<string, object> pack)
        {
            GiveFoodCharaPetResponse obj = new GiveFoodCharaPetResponse();

            // A null pack gives an instance with a null Header, null petParam and dailyOrderState,
            // zero numbers and a false flag.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.petParam = PetParam.FromObject(pack[key] as IDictionary<string, object>); }
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.PetFoodItemNo = TypeConv.toLong(pack[key]); }
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.PetFoodItemNum = TypeConv.toInt(pack[key]); }

            key = "d"; if (pack.ContainsKey(key) && pack[key] != null) { obj.linkageExp = TypeConv.toInt(pack[key]); }
            // The flag is unboxed directly, so the value under "e" is expected to be a boxed bool
            // rather than a number.
            key = "e"; if (pack.ContainsKey(key) && pack[key] != null) { obj.isWeaponoidNewStory = (bool)pack[key]; }
            key = "f"; if (pack.ContainsKey(key) && pack[key] != null) { obj.linkageExpForHero = TypeConv.toInt(pack[key]); }
            key = "g"; if (pack.ContainsKey(key) && pack[key] != null) { obj.dailyOrderState = DailyOrderState.FromObject(pack[key] as IDictionary<string, object>); }

            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // Header must be non-null here, since it is dereferenced without a check.
            pack.Add("head", this.Header.ToObject());
            // When petParam is null, both "a" and "a0" are left out, and decoding the result
            // leaves petParam null again.
            if (this.petParam != null)
            {
                pack.Add("a", this.petParam.ToObject());
            }
            if (this.petParam != null)
            {
                pack.Add("a0", this.petParam.GetType().Name);
            }

            pack.Add("b", PetFoodItemNo);
            pack.Add("c", PetFoodItemNum);

            pack.Add("d", linkageExp);
            pack.Add("e", isWeaponoidNewStory);
            pack.Add("f", linkageExpForHero);
            // The daily-order state follows the same rule: with a null state, neither "g" nor "g0"
            // is written.
            if (this.dailyOrderState != null)
            {
                pack.Add("g", this.dailyOrderState.ToObject());
            }
            if (this.dailyOrderState != null)
            {
                pack.Add("g0", this.dailyOrderState.GetType().Name);
            }
            return pack;
        }
    }
}
