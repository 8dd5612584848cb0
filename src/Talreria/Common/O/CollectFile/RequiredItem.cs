/*
 * Holds one item required by a collection sheet and converts it to and from a dictionary keyed "a"
 * to "e"; CollectSheet calls both methods once for each list element. Missing or null entries
 * leave fields at their defaults, and ToObject writes all five fields, so a round trip keeps them.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.CollectFile {
    public class RequiredItem {
        public int indexNo;
        public long masterNo;
        public string name;
        public bool isDropped;
        public int subjugationRate;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public RequiredItem() {
        }

        public static RequiredItem FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            RequiredItem clonedData = new RequiredItem();
            // パラメータがなければクローン返却。
            if (pack == null) {
                // CollectSheet relies on this branch: a list element that was not a dictionary
                // arrives here as null and becomes a default instance instead of causing an
                // exception.
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.indexNo = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.masterNo = MsgPack.TypeConv.toLong(pack[key]);
                }
            }
            {
                key = "c";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.name = (string)pack[key];
                }
            }
            {
                key = "d";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // isDropped must arrive as a boxed bool; any other type under "d" throws
                      // InvalidCastException, and name under "c" is cast the same way to string.
                      clonedData.isDropped = (bool)pack[key];
                }
            }
            {
                key = "e";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.subjugationRate = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            return clonedData;
        }

        /// <summary>
        /// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
        /// </summary>
        /// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
        public virtual IDictionary<string, object> ToObject() {
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // フィールド名を単純に通しIDで表記しJSON化した際のデータ量を削減したのはソースを読みにくくした以外のメリットは無い説。
            pack.Add("a", indexNo);
            // masterNo is a long while indexNo and subjugationRate are int, and each is boxed as
            // its own type.
            pack.Add("b", masterNo);
            pack.Add("c", name);
            pack.Add("d", isDropped);
            pack.Add("e", subjugationRate);

            return pack;
        }


    }
}
