/*
 * Carries the tower quest state in a response and converts it to and from the string-keyed
 * dictionaries used for MessagePack transfer. FromObject fills a default-constructed instance one
 * key at a time. It reads "head" into the Header and the single-letter keys "a" through "w" into
 * the fields in declaration order, and ToObject writes the same keys back. A key that is absent or
 * holds null leaves its field at the C# default, so a partial dictionary still yields an object.
 * Nested lists and the friend report are handed to the FromObject and ToObject of their own types,
 * so each field's key must stay identical in both methods.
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
    /// 冒険の塔情報取得時のレスポンス
    /// </summary>
    public class GetTowerQuestInfoResponse : Response
    {
        /// <summary>
        /// 冒険の塔全オバーすの最大フロアクリアのUPのための必要数
        /// </summary>
        public uint requiredToMaxExtraDrive;

        /// <summary>
        /// すでにクリアしてる最大のフロア数
        /// </summary>
        public int maxFloor;

        /// <summary>
        /// 契約の証の数(未使用)
        /// </summary>
        public Int64 eternalJewel;

        /// <summary>
        /// 冒険の塔イベント報酬画面に表示するURL
        /// </summary>
        public string bonusUrl;

        /// <summary>
        /// 冒険の塔イベント開催中かどうか
        /// </summary>
        public bool isTowerEventEnable;

        /// <summary>
        /// ランク別 フロア到達条件 配列のインデックスがランクになっている。null の場合もあり別途ランクによる採取条件を持つ。
        /// </summary>
        public int[] minFloorByRank;

        /// <summary>
        /// すでにクリアしてる最大のまでのフロアの情報一覧
        /// </summary>
        public List<BlockSummary> blockList;

        /// <summary>
        /// イベントID
        /// </summary>
        public Int64 towerEventID;

        /// <summary>
        /// ランキングイベントフラグ
        /// trueならランキングイベント。日付とイベントIDが設定されている必要がある
        /// </summary>
        public bool isRankingEvent;

        /// <summary>
        /// イベント実施中はイベントバナーのURLが返る
        /// </summary>
        public string bonusBannerUrl;

        /// <summary>
        /// 冒険の塔クエストを受諾中なのかどうか
        /// </summary>
        public bool hasReceivedTowerQuest;

        /// <summary>
        /// 冒険の塔オバーすの最大フロアクリアのUPのための必要数
        /// </summary>
        public uint requiredToMaxDrive;

        /// <summary>
        /// 受諾状態の宝箱の総数
        /// </summary>
        public uint acceptBoxNum;

        /// <summary>
        /// 冒険の塔に登場するブロック情報（汎用）の一覧
        /// </summary>
        public List<BlockSummaryGeneral> blockGeneralList;

        /// <summary>
        /// フレンドアイコンを設置するブロック番号(フロア番号毎)
        /// </summary>
        public List<int> friendIconBlockId;

        /// <summary>
        /// デイリーミッションレポート
        /// </summary>
        public FriendReport friendReport;

        /// <summary>
        /// ランク付いているか否か。イベントが終わり、かつredis更新直後はまだ付いていない可能性あり。
        /// null の場合もある（サーバ1.7.3.0で追加）
        /// </summary>
        public AreaGrade rankingGrade;

        /// <summary>
        /// ランキング順位
        /// この値を超えるランクで未決済ならば、ここのランクも未決済の可能性がある。
        /// </summary>
        public int currentRank;

        /// <summary>
        /// ランク別(現在獲得ランク以下) ブロック到達条件 配列のインデックスがランクになっている。null の場合もあり別途ランクによる採取条件を持つ。
        /// 上位ランクのほうが条件が高くなることは保証されてない。ランキング設定が最新の場合はそうなる。指定しなくても。
        /// </summary>
        public int[] minBlockByRank;

        /// <summary>
        /// 冒険の塔イベント状態
        /// サーバ側で、ランキングレスポンスの場合はこれを除外している（SortWriteExceptKeysに指定している）ので、情報配信には出てこないが配列のインデックスを意識して実装する。
        /// </summary>
        public TowerEventStatus towerEventStatus;

        /// <summary>
        /// トータルタイム (msec単位)
        /// ブロック「ゴーゴー0」クリア時はサーバ上1.7.3.0  で計測しているのは果敬基準フロアクリアのみ
        /// ブロック「ゴーゴー0」クリア時の経過時間は加算されてない
        /// </summary>
        public Int64 totalClearTime;

        /// <summary>
        /// ドロップ数UPの固定増加数
        /// </summary>
        public int dropNumUp;

        /// <summary>
        /// ドロップ率UPの増加数
        /// レアドロップ数UPイベントの増加割合
        /// </summary>
        public uint dropRateUp;

        /// <summary>
        /// Leaves every field at its type default (0, false or null), which FromObject keeps for
        /// each key it skips.
        /// </summary>
        public GetTowerQuestInfoResponse ()
        {
        }


        /// <summary>
        /// object型変数から変換（主にmsgpackから変換するときに使用)
        /// </summary>
        /// <param name="pack"></param>
        /// <returns></returns>
        public static GetTowerQuestInfoResponse FromObject (IDictionary<string, object> pack)
        {
            // A null pack yields this empty instance rather than null, so FromObject returns an
            // object on both paths.
            var data = new GetTowerQuestInfoResponse ();
            if (pack == null) {
                return data;
            }
            var idx = "head";
            // Each key is read only when it is present and non-null, the same guard used for every
            // key below. The "head" value is expected to be a dictionary, because the as cast
            // passes null to ResponseHeader.FromObject when it is not.
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.Header = ResponseHeader.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "a";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.requiredToMaxExtraDrive = TypeConv.toUInt (pack [idx]);
            }
            idx = "b";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.maxFloor = TypeConv.toInt (pack [idx]);
            }
            idx = "c";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.eternalJewel = TypeConv.toLong (pack [idx]);
            }
            idx = "d";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // Strings and booleans use direct casts, so the stored value must already be a
                // string or a boxed bool. A value of another type makes the cast throw
                // InvalidCastException.
                data.bonusUrl = (string)(pack [idx]);
            }
            idx = "e";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.isTowerEventEnable = (bool)(pack [idx]);
            }
            idx = "f";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The value must be an IList<object>. Its elements are converted one by one into a
                // new array of the same length; for example, a list of three items gives
                // minFloorByRank.Length 3, and index i matches list index i.
                IList<object> array = pack [idx] as IList<object>;
                data.minFloorByRank = new int[array.Count];
                for (int i = 0; i < array.Count; i++) {
                    data.minFloorByRank [i] = TypeConv.toInt (array [i]);
                }
            }
            idx = "g";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                IList<object> array = pack [idx] as IList<object>;
                // A new list is built even when the source list is empty, so a present but empty
                // "g" gives an empty blockList, not null.
                data.blockList = new List<BlockSummary> ();
                for (int i = 0; i < array.Count; i++) {
                    // Each element is passed to BlockSummary.FromObject as a dictionary; an
                    // element of another type reaches it as null through the as cast.
                    data.blockList.Add (BlockSummary.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "h";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.towerEventID = TypeConv.toLong (pack [idx]);
            }
            idx = "i";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.isRankingEvent = (bool)(pack [idx]);
            }
            idx = "j";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.bonusBannerUrl = (string)(pack [idx]);
            }
            idx = "k";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.hasReceivedTowerQuest = (bool)(pack [idx]);
            }
            idx = "l";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.requiredToMaxDrive = TypeConv.toUInt (pack [idx]);
            }
            idx = "m";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.acceptBoxNum = TypeConv.toUInt (pack [idx]);
            }
            idx = "n";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                IList<object> array = pack [idx] as IList<object>;
                data.blockGeneralList = new List<BlockSummaryGeneral> ();
                for (int i = 0; i < array.Count; i++) {
                    data.blockGeneralList.Add (BlockSummaryGeneral.FromObject (array [i] as IDictionary<string, object>));
                }
            }
            idx = "o";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                IList<object> array = pack [idx] as IList<object>;
                data.friendIconBlockId = new List<int> ();
                for (int i = 0; i < array.Count; i++) {
                    data.friendIconBlockId.Add (TypeConv.toInt (array [i]));
                }
            }
            idx = "p";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // Only "p" is read here. The report is built by FriendReport.FromObject, and the
                // "p0" type name that ToObject writes beside it is not consulted.
                data.friendReport = FriendReport.FromObject (pack [idx] as IDictionary<string, object>);
            }
            idx = "q";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The grade travels as a plain integer: it is read through TypeConv.toInt and cast
                // back to AreaGrade, and ToObject writes it with an (int) cast to match.
                data.rankingGrade = (AreaGrade)TypeConv.toInt (pack [idx]);
            }
            idx = "r";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.currentRank = TypeConv.toInt (pack [idx]);
            }
            idx = "s";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                IList<object> array = pack [idx] as IList<object>;
                data.minBlockByRank = new int[array.Count];
                for (int i = 0; i < array.Count; i++) {
                    data.minBlockByRank [i] = TypeConv.toInt (array [i]);
                }
            }
            idx = "t";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                // The status passes through byte on both sides, so its numeric value must fit in
                // 0–255. For example, status value 2 is written as int 2 and read back as
                // (TowerEventStatus)(byte)2.
                data.towerEventStatus = (TowerEventStatus)(byte)TypeConv.toInt (pack [idx]);
            }
            idx = "u";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.totalClearTime = TypeConv.toLong (pack [idx]);
            }
            idx = "v";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.dropNumUp = TypeConv.toInt (pack [idx]);
            }
            idx = "w";
            if (pack.ContainsKey (idx) && pack [idx] != null) {
                data.dropRateUp = TypeConv.toUInt (pack [idx]);
            }
            return data;
        }

        /// <summary>
        /// 常にobject型のハッシュに変換する（主にmsgpack変換時に使用する)
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, object> ToObject ()
        {
            // Builds a new dictionary on each call. Dictionary.Add throws on a duplicate key, so
            // each key may be added only once.
            var pack = new Dictionary<string, object> ();
            // Header is dereferenced without a null check, so it must be set before ToObject is
            // called.
            pack.Add ("head", Header.ToObject ());
            pack.Add ("a", requiredToMaxExtraDrive);
            pack.Add ("b", maxFloor);
            pack.Add ("c", eternalJewel);
            pack.Add ("d", bonusUrl);
            pack.Add ("e", isTowerEventEnable);
            // Primitive collections such as minFloorByRank are added as they are, null included.
            // FromObject skips a null value, so a null array stays null after a round trip.
            pack.Add ("f", minFloorByRank);
            {
                // Object lists are always written as a list of dictionaries, which is empty when
                // the field is null. A null blockList therefore comes back from FromObject as an
                // empty list rather than null.
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (blockList != null) {
                    foreach (var val in blockList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("g", array);
            }
            pack.Add ("h", towerEventID);
            pack.Add ("i", isRankingEvent);
            pack.Add ("j", bonusBannerUrl);
            pack.Add ("k", hasReceivedTowerQuest);
            pack.Add ("l", requiredToMaxDrive);
            pack.Add ("m", acceptBoxNum);
            {
                List<IDictionary<string, object>> array = new List<IDictionary<string, object>> ();
                if (blockGeneralList != null) {
                    foreach (var val in blockGeneralList) {
                        array.Add (val.ToObject ());
                    }
                }
                pack.Add ("n", array);
            }
            pack.Add ("o", friendIconBlockId);
            // The report and its runtime type name under "p0" are written only when friendReport
            // is set, so a null report leaves both keys absent and FromObject leaves the field
            // null.
            if (friendReport != null) {
                pack.Add ("p", friendReport.ToObject ());
                pack.Add ("p0", friendReport.GetType ().Name);
            }
            pack.Add ("q", (int)(rankingGrade));
            pack.Add ("r", currentRank);
            pack.Add ("s", minBlockByRank);
            pack.Add ("t", (int)(byte)(towerEventStatus));
            pack.Add ("u", totalClearTime);
            pack.Add ("v", dropNumUp);
            pack.Add ("w", dropRateUp);
            return pack;
        }
    }
}
