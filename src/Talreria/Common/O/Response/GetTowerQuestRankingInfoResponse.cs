/*
 * Carries the player-centred tower ranking and its reward tiers, and converts it and its two
 * element types to and from string-keyed dictionaries for MessagePack transfer.
 * GetTowerQuestRankingInfoResponse reads "head" and the keys "a" to "i" itself. It hands each
 * element of the "f" list to TowerRankingCharaInfo.FromObject and each element of the "g" list to
 * TowerRankingReward.FromObject. TowerRankingReward holds a polymorphic item, so its ToObject
 * writes the item's runtime type name beside it, and its FromObject uses that name to pick the
 * concrete reader. Absent or null keys leave fields at their defaults, and each key must match
 * between FromObject and ToObject.
 */
using System;
using System.Collections.Generic;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Shop;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Item;
using Talreria.Common.O;
using MsgPack;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 冒険の塔ランキングを、自キャラの情報を中心に取得
    /// 上位5人、本人の1つ前/後の順位
    /// 本人の情報
    /// </summary>
    public class GetTowerQuestRankingInfoResponse : Response
    {
        /// <summary>
        /// ランキング対象イベントの、冒険の塔ID
        /// </summary>
        public int towerId;

        /// <summary>
        /// 現在クリアしているその塔における、totalClearTime
        /// </summary>
        public Int64 totalClearTime;

        /// <summary>
        /// 契約の証の数 Eternal Jewel
        /// </summary>
        public Int64 eternalJewel;

        /// <summary>
        /// ランキング報酬のランク
        /// null の場合もある（サーバ1.7.3.0で追加）
        /// </summary>
        public AreaGrade rankingGrade;

        /// <summary>
        /// クリア数から算出される現ランキング順位
        /// 主に、この値を超えるランクで未決済ならば、ここのランクも未決済という判定に利用する
        /// サーバ1.7.3.0 で、ランキング中にクリアすると、クリア経過の順で順位が決まるようになったが、こちらは翌日の内つ取引履歴ベースなのでずれたままとなる。
        /// 最新の内つは GetTowerQuestInfoResponse で。
        /// </summary>
        public int currentRank;

        /// <summary>
        /// totalClearTimeの昇順ランキング上位3つの情報
        /// userNo, playerIdName, charaName, job, jobLevel はサーバ1.7.3.0時点では、塔クリア時と同じ値、或いはクリアキャラ情報記録機能導入前では userNo のみのノーマルキャラと塔クリア時キャラの情報となる。
        /// </summary>
        public List<TowerRankingCharaInfo> rankingCharaInfoList;

        /// <summary>
        /// evaluationによるランキング報酬一覧
        /// (CSVで設定されるランキング報酬設定の内容の一部分内つ対応分。)
        /// </summary>
        public List<TowerRankingReward> rankingRewardList;

        /// <summary>
        /// 冒険の塔イベントのステータス
        /// </summary>
        public TowerEventStatus towerEventStatus;

        /// <summary>
        /// rankingRewardList[outputIndex].startRank の解釈を相対的なフロアにする
        /// </summary>
        public int maxFloorByRank;

        /// <summary>
        /// Leaves all fields at their defaults, which FromObject keeps for every missing key.
        /// </summary>
        public GetTowerQuestRankingInfoResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetTowerQuestRankingInfoResponse FromObject (IDictionary<string, object> pack)
        {
            // A null pack gives an empty response, never null.
            var data = new GetTowerQuestRankingInfoResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.towerId = TypeConv.toInt (pack [idx]);
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.totalClearTime = TypeConv.toLong (pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.eternalJewel = TypeConv.toLong (pack [idx]);
            }
            idx = "d";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The grade arrives as an integer and is cast to AreaGrade; ToObject writes it
                // back with an (int) cast.
                data.rankingGrade = (AreaGrade)TypeConv.toInt (pack [idx]);
            }
            idx = "e";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.currentRank = TypeConv.toInt (pack [idx]);
            }
            idx = "f";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The value must be an IList<object>. Each element is handed to
                // TowerRankingCharaInfo.FromObject as a dictionary, and that method returns a
                // default-valued entry for null, so a null or non-dictionary element still adds an
                // entry.
                IList<object> array = pack [idx] as IList<object>;
                data.rankingCharaInfoList = new List<TowerRankingCharaInfo> ();
                for (int i = 0; i < array.Count; i++) {
                    data.rankingCharaInfoList.Add (TowerRankingCharaInfo.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "g";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                IList<object> array = pack [idx] as IList<object>;
                // Reward elements go through TowerRankingReward.FromObject in the same way, so a
                // null or non-dictionary element becomes a reward with zero ranks and no item.
                data.rankingRewardList = new List<TowerRankingReward> ();
                for (int i = 0; i < array.Count; i++) {
                    data.rankingRewardList.Add (TowerRankingReward.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "h";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The status passes through byte, so its numeric value must fit in 0–255, matching
                // the (int)(byte) cast used in ToObject.
                data.towerEventStatus = (TowerEventStatus)(byte)TypeConv.toInt (pack [idx]);
            }
            idx = "i";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.maxFloorByRank = TypeConv.toInt (pack [idx]);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, object> ToObject ()
        {
            var pack = new Dictionary<string, object> ();
            // Header is dereferenced unconditionally, so it must be set before ToObject is called.
            pack.Add ("head", Header.ToObject ());
            pack.Add ("a", towerId);
            pack.Add ("b", totalClearTime);
            pack.Add ("c", eternalJewel);
            pack.Add ("d", (int)(rankingGrade));
            pack.Add ("e", currentRank);
            {
                // Both object lists are always written, and each is empty when its field is null,
                // so a null list reads back as an empty one.
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (rankingCharaInfoList != null) {
                    foreach (var val in rankingCharaInfoList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("f", array);
            }
            {
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (rankingRewardList != null) {
                    foreach (var val in rankingRewardList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("g", array);
            }
            pack.Add ("h", (int)(byte)(towerEventStatus));
            pack.Add ("i", maxFloorByRank);
            return pack;
        }
    }


    /// <summary>
    /// 冒険の塔イベントTOP3キャラ情報
    /// </summary>
    public class TowerRankingCharaInfo
    {
        /// <summary>
        /// キャラNo.
        /// </summary>
        public int charaNo;

        /// <summary>
        /// ユーザーNo.
        /// </summary>
        public int userNo;

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string playerIdName;

        /// <summary>
        /// キャラ名
        /// </summary>
        public string charaName;

        /// <summary>
        /// 職種
        /// </summary>
        public Byte job;

        /// <summary>
        /// 職種レベル
        /// </summary>
        public int jobLevel;

        /// <summary>
        /// 塔クリア時の totalClearTime
        /// </summary>
        public Int64 totalClearTime;

        /// <summary>
        /// 塔クリア時の所持Eternal Jewel数 （自分のユーザーは計算して返す、限界突破ボーナス)
        /// </summary>
        public Int64 eternalJewel;

        /// <summary>
        /// 1-3
        /// </summary>
        public int rank;

        /// <summary>
        /// This is the default instance that FromObject returns for a null pack, and the one it
        /// fills key by key otherwise.
        /// </summary>
        public TowerRankingCharaInfo ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static TowerRankingCharaInfo FromObject (IDictionary<string, object> pack)
        {
            var data = new TowerRankingCharaInfo ();
            if (pack == null) {
                return data;
            }
            // The keys "a" to "i" follow the field declaration order and must match those written
            // in ToObject.
            var idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.charaNo = TypeConv.toInt (pack [idx]);
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.userNo = TypeConv.toInt (pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The names use direct string casts, so the stored values must be strings.
                data.playerIdName = (string)(pack [idx]);
            }
            idx = "d";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.charaName = (string)(pack [idx]);
            }
            idx = "e";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // job is read through TypeConv.toByte and written straight from the Byte field, so
                // it stays within 0–255.
                data.job = TypeConv.toByte (pack [idx]);
            }
            idx = "f";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.jobLevel = TypeConv.toInt (pack [idx]);
            }
            idx = "g";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.totalClearTime = TypeConv.toLong (pack [idx]);
            }
            idx = "h";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.eternalJewel = TypeConv.toLong (pack [idx]);
            }
            idx = "i";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.rank = TypeConv.toInt (pack [idx]);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public virtual IDictionary<string, object> ToObject ()
        {
            // Unlike the response types, this has no header and no null checks. Strings are
            // written as they are, null included, and FromObject skips null values, so those
            // fields stay null after a round trip.
            var pack = new Dictionary<string, object> ();
            pack.Add ("a", charaNo);
            pack.Add ("b", userNo);
            pack.Add ("c", playerIdName);
            pack.Add ("d", charaName);
            pack.Add ("e", job);
            pack.Add ("f", jobLevel);
            pack.Add ("g", totalClearTime);
            pack.Add ("h", eternalJewel);
            pack.Add ("i", rank);
            return pack;
        }
    }


    /// <summary>
    /// 冒険の塔イベントランキング報酬データ
    /// </summary>
    public class TowerRankingReward
    {
        /// <summary>
        /// この報酬の対象とする順位の下限値
        /// </summary>
        public int startRank;

        /// <summary>
        /// この報酬の対象とする順位の上限値
        /// </summary>
        public int endRank;

        /// <summary>
        /// 報酬アイテム
        /// </summary>
        public Talreria.Common.O.Item.CharaItemCommon itemCommon;

        /// <summary>
        /// 報酬数（ゲームコインは倍率をかけた数値）
        /// </summary>
        public int itemNum;

        /// <summary>
        /// An instance starts with ranks at 0 and itemCommon null until FromObject fills them.
        /// </summary>
        public TowerRankingReward ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static TowerRankingReward FromObject (IDictionary<string, object> pack)
        {
            var data = new TowerRankingReward ();
            if (pack == null) {
                return data;
            }
            var idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.startRank = TypeConv.toInt (pack [idx]);
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.endRank = TypeConv.toInt (pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // When "c" holds an item, the type name under "c0" picks the reader. "c0" is read
                // without a ContainsKey check, so it must be present whenever "c" is. A name other
                // than the three listed, or a null name, leaves itemCommon null. For example,
                // "RewardItem" sends the dictionary to RewardItem.FromObject and stores the
                // result, which is assignable to the CharaItemCommon field.
                switch ((string)(pack ["c0"])) {
                    case "CharaItemCommon":
                        data.itemCommon = CharaItemCommon.FromObject (pack [idx] as IDictionary<string, object>);
                        break;
                    case "QuestResultItem":
                        data.itemCommon = QuestResultItem.FromObject (pack [idx] as IDictionary<string, object>);
                        break;
                    case "RewardItem":
                        data.itemCommon = RewardItem.FromObject (pack [idx] as IDictionary<string, object>);
                        break;
                }
            }
            idx = "d";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.itemNum = TypeConv.toInt (pack [idx]);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public virtual IDictionary<string, object> ToObject ()
        {
            var pack = new Dictionary<string, object> ();
            pack.Add ("a", startRank);
            pack.Add ("b", endRank);
            // The item and its GetType().Name are written together so that FromObject can choose
            // the matching reader. On the way back, only the names CharaItemCommon,
            // QuestResultItem and RewardItem are recognised.
            if (itemCommon != null) {
                pack.Add ("c", itemCommon.ToObject ());
                pack.Add ("c0", itemCommon.GetType ().Name);
            }
            // itemNum is written after the item keys and is read independently of them.
            pack.Add ("d", itemNum);
            return pack;
        }
    }
}
