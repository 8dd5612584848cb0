/*
 * Holds one entry's type, name, point total and cap, next reset time and synthesis counts, and
 * converts them to and from a dictionary keyed "a" to "g". FromObject fills a new instance from
 * the entries that are present and non-null. ToObject writes all seven fields, with nextResetTime
 * sent as ticks.
 */
using System;
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.DarkerBlast {
    public class DarkerBlastList {
        public uint type;
        public string name;
        public uint point;
        public uint pointMax;
        public DateTime nextResetTime;
        public int synthNum;
        public int synthMaxNum;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DarkerBlastList() {
        }

        public static DarkerBlastList FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            DarkerBlastList clonedData = new DarkerBlastList();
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
                      // type, point and pointMax are uint, so ToObject boxes them as uint and
                      // FromObject reads them back with the unsigned converter.
                      clonedData.type = MsgPack.TypeConv.toUInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // name is cast, not converted, so a non-string under "b" throws
                      // InvalidCastException.
                      clonedData.name = (string)pack[key];
                }
            }
            {
                key = "c";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.point = MsgPack.TypeConv.toUInt(pack[key]);
                }
            }
            {
                key = "d";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.pointMax = MsgPack.TypeConv.toUInt(pack[key]);
                }
            }
            {
                key = "e";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // The time is rebuilt from ticks with DateTimeKind.Unspecified, and a
                      // missing "e" leaves DateTime.MinValue.
                      clonedData.nextResetTime = new DateTime(MsgPack.TypeConv.toLong(pack[key]));
                }
            }
            {
                key = "f";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // synthNum and synthMaxNum are read separately; nothing here keeps synthNum
                      // at or below synthMaxNum, or point at or below pointMax.
                      clonedData.synthNum = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "g";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.synthMaxNum = MsgPack.TypeConv.toInt(pack[key]);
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
            pack.Add("a", type);
            pack.Add("b", name);
            pack.Add("c", point);
            pack.Add("d", pointMax);
            // The time is written as ticks to match the new DateTime(long) that FromObject uses to
            // read it.
            pack.Add("e", nextResetTime.Ticks);
            pack.Add("f", synthNum);
            pack.Add("g", synthMaxNum);

            return pack;
        }
    }
}
