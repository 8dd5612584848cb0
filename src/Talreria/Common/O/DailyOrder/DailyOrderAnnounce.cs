/*
 * Holds a total count and a list of announcement strings, and converts them to and from a
 * dictionary with "a" for the count and "b" for the list. FromObject copies each string out of an
 * IList<object> into a new list, while ToObject places the list under "b" as it is.
 */
namespace Talreria.Common.O.DailyOrder {
    using System.Collections.Generic;
    using MsgPack;

    public class DailyOrderAnnounce {
        public const int MAX_NUM = 5;
        public int totalCount;
        public List<string> announceList;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DailyOrderAnnounce() {
        }

        public static DailyOrderAnnounce FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            DailyOrderAnnounce clonedData = new DailyOrderAnnounce();
            // パラメータがなければクローン返却。
            if (pack == null) {
                return clonedData;
            }

            // 配列から値の取得。
            string key;
            {
                key = "a";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.totalCount = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // The "b" value must be an IList<object>. Each element is cast to string, so a
                    // non-string element throws InvalidCastException, while a null element is kept
                    // as null.
                    IList<object> pack1 = pack[key] as IList<object>;
                    clonedData.announceList = new List<string>();
                    for (int i = 0; i < pack1.Count; i++) {
                        clonedData.announceList.Add((string)pack1[i]);
                    }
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
            pack.Add("a", totalCount);
            // The same List instance is stored, not a copy, so changes made through the dictionary
            // show up in announceList. A null list is stored as null.
            pack.Add("b", announceList);

            return pack;
        }
    }
}
