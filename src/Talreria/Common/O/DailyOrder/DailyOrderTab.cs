/*
 * Holds one daily order tab's IDs, title and end time, and converts them to and from a dictionary
 * keyed "a" to "d". The end time is sent as DateTime ticks, and FromObject rebuilds it from that
 * count.
 */
using System;
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.DailyOrder {
    public class DailyOrderTab {
        public int TabID;
        public int OrderID;
        public string Title;
        public DateTime endDateTime;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DailyOrderTab() {
        }

        public static DailyOrderTab FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            DailyOrderTab clonedData = new DailyOrderTab();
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
                    clonedData.TabID = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    clonedData.OrderID = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "c";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // Title is cast, not converted, so a non-string under "c" throws
                    // InvalidCastException.
                    clonedData.Title = (string)pack[key];
                }
            }
            {
                key = "d";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // new DateTime(ticks) gives DateTimeKind.Unspecified, so a time packed as Utc
                    // or Local comes back without its kind. A missing "d" leaves endDateTime at
                    // DateTime.MinValue.
                    clonedData.endDateTime = new DateTime(MsgPack.TypeConv.toLong(pack[key]));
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
            pack.Add("a", TabID);
            pack.Add("b", OrderID);
            pack.Add("c", Title);
            // Ticks is a long count of 100-nanosecond intervals, which is the form FromObject
            // expects under "d".
            pack.Add("d", endDateTime.Ticks);

            return pack;
        }
    }
}
