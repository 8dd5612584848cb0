/*
 * Holds one daily order's note, identifiers, score progress and reward ID, and converts them to
 * and from a dictionary keyed "a" to "g". FromObject copies each present, non-null entry into a
 * new instance, and ToObject writes all seven fields back under the same letters, so both key
 * tables must change together.
 */
namespace Talreria.Common.O.DailyOrder {
    using System.Collections.Generic;
    using MsgPack;

    public class DailyOrderInfo {
        public string Note;
        public int OrderId;
        public int OrderIndex;
        public int OrderKind;
        public int Score;
        public int NeedScore;
        public int RewardID;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DailyOrderInfo() {
        }

        public static DailyOrderInfo FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            DailyOrderInfo clonedData = new DailyOrderInfo();
            // パラメータがなければクローン返却。
            if (pack == null) {
                // A null dictionary yields an instance with Note null and every number zero.
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // Note is cast, not converted, so a non-string under "a" throws
                    // InvalidCastException.
                    clonedData.Note = (string)pack[key];
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.OrderId = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "c";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.OrderIndex = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "d";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.OrderKind = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "e";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // Score and NeedScore are read independently, and nothing here compares them,
                    // so a Score above NeedScore is kept exactly as given.
                    clonedData.Score = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "f";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.NeedScore = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "g";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.RewardID = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            return clonedData;
        }

        /// <summary>
        /// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
        /// </summary>
        /// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
        public virtual IDictionary<string, object> ToObject() {
            // Every field is written, with a null Note stored as null, so the result always has
            // seven entries.
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // フィールド名を単純に通しIDで表記しJSON化した際のデータ量を削減したのはソースを読みにくくした以外のメリットは無い説。
            pack.Add("a", Note);
            pack.Add("b", OrderId);
            pack.Add("c", OrderIndex);
            pack.Add("d", OrderKind);
            pack.Add("e", Score);
            pack.Add("f", NeedScore);
            pack.Add("g", RewardID);

            return pack;
        }
    }
}
