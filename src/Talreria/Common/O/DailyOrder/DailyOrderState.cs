/*
 * Holds a single getCount value and converts it to and from a dictionary with the one key "a".
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.DailyOrder {
    public class DailyOrderState {
        public int getCount;

        /// <summary>
        /// コンストラクタ。（プロパティ初期化。）
        /// </summary>
        public DailyOrderState() {
            // The explicit zero matches the field's default, so a missing or null "a" in
            // FromObject also yields 0.
            this.getCount = 0;
        }

        public static DailyOrderState FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            DailyOrderState clonedData = new DailyOrderState();
            // パラメータがなければクローン返却。
            if (pack == null) {
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key)
                    && pack[key] != null) {
                    clonedData.getCount = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            return clonedData;
        }

        /// <summary>
        /// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
        /// </summary>
        /// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
        public virtual IDictionary<string, object> ToObject() {
            // The dictionary always has the single entry "a", even when getCount is zero, so
            // FromObject on it restores the same count.
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // フィールド名を単純に通しIDで表記しJSON化した際のデータ量を削減したのはソースを読みにくくした以外のメリットは無い説。
            pack.Add("a", getCount);

            return pack;
        }
    }
}
