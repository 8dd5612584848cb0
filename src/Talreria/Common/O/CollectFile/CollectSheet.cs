/*
 * Represents one collection sheet with its reward item and its list of required items, and
 * converts it to and from a letter-keyed dictionary. FromObject fills a new instance from keys "a"
 * to "f". It hands the reward to one of three item classes, chosen by the class name stored under
 * "e0", and each list entry to RequiredItem.FromObject. ToObject writes the same keys, records the
 * reward's runtime class name under "e0" and turns expireDate into ticks, so the two methods
 * round-trip the sheet.
 */
using System;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;

namespace Talreria.Common.O.CollectFile {
    public class CollectSheet {
        public int categoryId;
        public int sheetId;
        public bool isComplete;
        public DateTime expireDate;
        public CharaItemCommon rewardItem;
        public List<RequiredItem> requiredItems;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CollectSheet() {
        }

        public static CollectSheet FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            CollectSheet clonedData = new CollectSheet();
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
                      clonedData.categoryId = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      clonedData.sheetId = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "c";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // This is an unboxing cast, so the value under "c" must be a boxed bool or
                      // InvalidCastException is thrown.
                      clonedData.isComplete = (bool)pack[key];
                }
            }
            {
                key = "d";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                      // expireDate travels as the tick count written by ToObject. Rebuilding it
                      // with new DateTime(ticks) gives DateTimeKind.Unspecified, so a Local or Utc
                      // kind set before packing is not restored.
                      clonedData.expireDate = new DateTime(MsgPack.TypeConv.toLong(pack[key]));
                }
            }
            {
                key = "e";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // The class name is read from "e0" with the indexer and no ContainsKey check,
                    // so an "e" entry needs a matching "e0" entry or KeyNotFoundException is
                    // thrown. Any name other than the three cases leaves rewardItem null.
                    switch ((string)pack[key+"0"]) {
                        case "CharaItemCommon" :
                            clonedData.rewardItem = CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
                            break;
                        case "QuestResultItem" :
                            clonedData.rewardItem = QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
                            break;
                        case "RewardItem" :
                            clonedData.rewardItem = RewardItem.FromObject(pack[key] as IDictionary<string, object>);
                            break;
                    }
                }
            }
            {
                key = "f";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // The "f" value must be an IList<object>. Each element is passed on as an
                    // IDictionary; an element that is not a dictionary reaches
                    // RequiredItem.FromObject as null and becomes a default RequiredItem.
                    IList<object> pack1 = pack[key] as IList<object>;
                    clonedData.requiredItems = new List<RequiredItem>();
                    for (int i = 0; i < pack1.Count; i++) {
                        clonedData.requiredItems.Add(RequiredItem.FromObject(pack1[i] as IDictionary<string, object>));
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
            pack.Add("a", categoryId);
            pack.Add("b", sheetId);
            pack.Add("c", isComplete);
            pack.Add("d", expireDate.Ticks);
            // The reward and its class name are written only when rewardItem is set. A sheet
            // without a reward therefore has neither "e" nor "e0", and FromObject leaves
            // rewardItem null.
            if (rewardItem != null) {
                pack.Add("e", rewardItem.ToObject());
            }
            if (rewardItem != null) {
                // GetType().Name gives the runtime class, for example "RewardItem" for a
                // RewardItem held in the CharaItemCommon field. FromObject uses that name to
                // recreate the same subclass.
                pack.Add("e0", rewardItem.GetType().Name);
            }

            List<IDictionary<string, object>> objList1 = new List<IDictionary<string, object>>();
            if (this.requiredItems != null) {
                foreach (RequiredItem item in requiredItems) {
                    objList1.Add(item.ToObject());
                }
            }
            // "f" is always written. A null requiredItems becomes an empty list here, which
            // FromObject reads back as an empty list rather than null.
            pack.Add("f", objList1);

            return pack;
        }


    }
}
