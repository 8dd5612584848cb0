/*
 * Holds one long key paired with an int value and converts the pair to and from a dictionary, with
 * "a" for the key and "b" for the value.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.DarkerBlast {
    public class ChipExperiencePointList {
        public long key;
        public int value;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public ChipExperiencePointList() {
        }

        public static ChipExperiencePointList FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            ChipExperiencePointList clonedData = new ChipExperiencePointList();
            // パラメータがなければクローン返却。
            if (pack == null) {
                // A null dictionary yields key 0 and value 0, as does a dictionary missing both
                // entries.
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.key = MsgPack.TypeConv.toLong(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.value = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            return clonedData;
        }

        /// <summary>
        /// パラメータをIDictionary&lt;string, object&gt;形式(匿名型)で返却。
        /// </summary>
        /// <returns>IDictionary&lt;string, object&gt;形式(匿名型)のオブジェクト</returns>
        public virtual IDictionary<string, object> ToObject() {
            // In this instance method, key refers to the long field rather than the string local
            // used in FromObject, so "a" holds the numeric key.
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // フィールド名を単純に通しIDで表記しJSON化した際のデータ量を削減したのはソースを読みにくくした以外のメリットは無い説。
            pack.Add("a", key);
            pack.Add("b", value);

            return pack;
        }
    }
}
