/*
 * Maps a chip grinding result between dictionary and object form. It covers the header, the nested
 * chip result, the meseta amount, the equip-release and story flags and the daily-order state,
 * under "head" and "a" through "e". Nested objects are written only when set, each followed by its
 * runtime type name under the key plus "0", which FromObject does not read back.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.DailyOrder;

namespace Talreria.Common.O.Response
{
    public class GrindChipResponse : Response
    {
        public GrindEvolChipResParam chipresponse;
        public long meseta;
        public bool equipRelease;// true : 装備解除が完了(リカバリー用に持って置く)
        public bool isWeaponoidNewStory;             //true:ウェポノイドのストーリーチェックが必要
        public DailyOrderState dailyOrderState;        //クエストクリアーチェック情報

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GrindChipResponse FromObject(IDictionary<string, object> pack)
        {
            GrindChipResponse obj = new GrindChipResponse();

            // A null pack yields defaults: a null Header and nested objects, zero meseta and false
            // flags.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.chipresponse = GrindEvolChipResParam.FromObject(pack[key] as IDictionary<string, object>); }
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.meseta = TypeConv.toLong(pack[key]); }
            // Both flags under "c" and "d" are unboxed directly and are expected to be boxed
            // bools.
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.equipRelease = (bool)pack[key]; }
            key = "d"; if (pack.ContainsKey(key) && pack[key] != null) { obj.isWeaponoidNewStory = (bool)pack[key]; }
            key = "e"; if (pack.ContainsKey(key) && pack[key] != null) { obj.dailyOrderState = DailyOrderState.FromObject(pack[key] as IDictionary<string, object>); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // Header must be non-null here, because it is dereferenced without a check.
            pack.Add("head", this.Header.ToObject());
            // With a null chipresponse, "a" and "a0" are omitted, and decoding leaves the field
            // null.
            if (this.chipresponse != null)
            {
                pack.Add("a", this.chipresponse.ToObject());
            }
            if (this.chipresponse != null)
            {
                pack.Add("a0", this.chipresponse.GetType().Name);
            }

            pack.Add("b", meseta);
            pack.Add("c", equipRelease);
            pack.Add("d", isWeaponoidNewStory);
            // The daily-order state follows the same rule for "e" and "e0".
            if (this.dailyOrderState != null)
            {
                pack.Add("e", this.dailyOrderState.ToObject());
            }
            if (this.dailyOrderState != null)
            {
                pack.Add("e0", this.dailyOrderState.GetType().Name);
            }
            return pack;
        }
    }
}
