/*
 * Holds an item number and an int named wishExp, and converts them to and from a dictionary keyed
 * "a" and "b".
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.DarkerBlast {
    public class GiveFood {
        public long itemNo;
        public int wishExp;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public GiveFood() {
        }

        public static GiveFood FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            GiveFood clonedData = new GiveFood();
            // パラメータがなければクローン返却。
            if (pack == null) {
                // A null dictionary yields itemNo 0 and wishExp 0, and so does a dictionary
                // missing both keys.
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key)
                    && pack[key] != null) {
                    clonedData.itemNo = MsgPack.TypeConv.toLong(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                pack[key] != null) {
                    clonedData.wishExp = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            return clonedData;
        }

        /// <summary>
        /// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
        /// </summary>
        /// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
        public virtual IDictionary<string, object> ToObject() {
            // Both fields are always written, itemNo boxed as long and wishExp as int.
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // フィールド名を単純に通しIDで表記しJSON化した際のデータ量を削減したのはソースを読みにくくした以外のメリットは無い説。
            pack.Add("a", itemNo);
            pack.Add("b", wishExp);

            return pack;
        }
    }
}
