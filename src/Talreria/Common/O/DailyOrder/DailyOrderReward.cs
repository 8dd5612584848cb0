/*
 * Pairs a reward ID with a list of item records and converts both to and from a dictionary, with
 * "a" holding the ID and "b" the list. Each list element goes through CharaItemCommon.FromObject
 * or CharaItemCommon.ToObject, so the item layout is whatever that class defines.
 */
namespace Talreria.Common.O.DailyOrder {
    using System.Collections.Generic;
    using MsgPack;

    public class DailyOrderReward {
        public int RewardID;
        public List<Talreria.Common.O.Item.CharaItemCommon> ItemCommonList;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DailyOrderReward() {
        }

        public static DailyOrderReward FromObject(IDictionary<string, object> pack) {
            // クローン用インスタンス生成。
            DailyOrderReward clonedData = new DailyOrderReward();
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
                    clonedData.RewardID = MsgPack.TypeConv.toInt(pack[key]);
                }
            }
            {
                key = "b";
                if (pack.ContainsKey(key) &&
                    pack[key] != null) {
                    // The "b" value must be an IList<object>; elements that are not dictionaries
                    // are handed to CharaItemCommon.FromObject as null.
                    IList<object> pack1 = pack[key] as IList<object>;
                    clonedData.ItemCommonList = new List<Talreria.Common.O.Item.CharaItemCommon>();
                    for (int i = 0; i < pack1.Count; i++) {
                        // Items are always created as CharaItemCommon; no class name is read here,
                        // unlike the reward in CollectSheet.
                        clonedData.ItemCommonList.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(pack1[i] as IDictionary<string, object>));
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
            pack.Add("a", RewardID);

            // A null ItemCommonList is written as an empty list, so after a round trip the reward
            // has an empty list rather than null.
            List<IDictionary<string, object>> objList1 = new List<IDictionary<string, object>>();
            if (this.ItemCommonList != null) {
                foreach (Talreria.Common.O.Item.CharaItemCommon item in ItemCommonList) {
                    objList1.Add(item.ToObject());
                }
            }
            pack.Add("b", objList1);

            return pack;
        }
    }
}
