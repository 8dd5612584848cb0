/*
 * Defines quest-result and premium-purchase response messages that convert between typed fields
 * and loosely typed dictionaries keyed by short letter codes. Each class pairs a static FromObject
 * with a ToObject that writes the same keys back. FromObject starts from a default instance and
 * fills in only the keys that are present and non-null. Nested reward and item classes are decoded
 * and encoded by their parent's methods, so a key letter changed on one side must be changed on
 * the other. ToObject writes every scalar and list. Nested objects other than the header are
 * written only when set, each with a type-name entry under the same key plus "0".
 */
#pragma warning disable
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using UnityEngine;

namespace Talreria.Common.O.Response
{
    // 討伐やタイムアタックのResultResponse
    public class TowerQuestResultResponse : Response
    {
        /// <summary>
        /// Read from key "a". On output it also gets its runtime class name under "a0", but
        /// FromObject ignores "a0" and builds a TowerQuestResultInfo whatever name was stored.
        /// </summary>
        public Talreria.Common.O.Quest.TowerQuestResultInfo questResultInfo;
        public long meseta;
        public LevelUp levelUp;
        public List<Talreria.Common.O.Character.CharaParameter> charaParameter;
        /// <summary>
        /// The drive values pass through TypeConv.toUShort, so the field holds 0 to 65535.
        /// </summary>
        public ushort drive;
        public ushort maxdrive;
        public ushort healedDriveValue;
        public List<Talreria.Common.O.Quest.QuestResultItem> resultItems;
        public int goodJogFunPoint;
        /// <summary>
        /// Byte flag from key "j". The decoder's comment on that key gives the meaning of 1 and 0.
        /// </summary>
        public byte acceptBox;
        public ushort weaponoidDriveValue;

        // ウェポノイド撃破数
        public List<WeaponoidQuestResult> weaponoidQuestResultList;

        // ウェポノイドゲージUP値
        public int weaponoidGaugeUpValue;

        // 討伐連戦遺鍵の獲得数
        public int addEternalJewel;

        // 時間帯別の階クリア報酬
        public GradeClearBonusInfo gradeClearBonus;

        // 途中報酬
        public List<TotalClearBonusInfo> totalClearBonus;

        // 途中報酬受け取りフラグ
        public byte clearBonusAcceptBox;
        // 塔ドロップUPチケット使用時
        public byte isTowerDropRateUp;
        // 完全クリア報酬
        public CompleteClearBonusInfo completeClearBonus;

        // デイリーオーダー情報
        public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;

        /// <summary>
        /// Leaves every field at its default. FromObject relies on this, so a key that is absent
        /// reads as 0 or null.
        /// </summary>
        public TowerQuestResultResponse() 
        {
        }


        /// <summary>
        /// A null map returns an all-default instance with no Header parsed. Otherwise each key is
        /// applied only when present and non-null, so a missing "b" leaves meseta at 0 instead of
        /// failing. The key checks are independent of each other, so their order carries no
        /// meaning, and keys not listed here are ignored.
        /// </summary>
        public static TowerQuestResultResponse FromObject(IDictionary<string, object> pack)
        {
            var ret = new TowerQuestResultResponse();

            if (pack == null)
                return ret;

            string key;
            key = "head"; //ヘッダー
            // Header belongs to the base Response and is parsed by ResponseHeader.FromObject. It
            // is left unset when "head" is missing.
            if (pack.ContainsKey(key) && pack[key] != null)
                {
                    ret.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
                }
            key = "a"; //クエスト結果
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.questResultInfo = Talreria.Common.O.Quest.TowerQuestResultInfo.FromObject(pack[key] as IDictionary<string, object>);
            }
            key = "b"; //取得メセタ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.meseta = TypeConv.toLong(pack[key]);
            }
            key = "c"; //レベルアップ情報
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The integer is cast straight to the enum without a range check, so any number is
                // kept as it arrives. For example, 7 becomes (LevelUp)7 whether or not LevelUp
                // names it.
                ret.levelUp = (LevelUp)TypeConv.toInt(pack[key]);
            }
            key = "d"; //キャラパラメータリスト
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The value must be a list. Anything else makes data null, and the Count access
                // throws. Each element goes through "as IDictionary", so an element of another
                // shape reaches CharaParameter.FromObject as null instead of failing here. An
                // empty list produces an empty, non-null field.
                var data = pack[key] as IList<object>;
                ret.charaParameter = new List<Talreria.Common.O.Character.CharaParameter>();
                for (int i = 0; i < data.Count; i++)
                    ret.charaParameter.Add(Talreria.Common.O.Character.CharaParameter.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "e"; //ドライブゲージ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.drive = TypeConv.toUShort(pack[key]);
            }
            key = "f"; //最大ドライブゲージ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.maxdrive = TypeConv.toUShort(pack[key]);
            }
            key = "g"; //回復したドライブ量
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.healedDriveValue = TypeConv.toUShort(pack[key]);
            }
            key = "h"; //取得アイテムリスト
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Same list handling as "d". Items are appended by index, so they keep the order
                // in which they were sent.
                var data = pack[key] as IList<object>;
                ret.resultItems = new List<Talreria.Common.O.Quest.QuestResultItem>();
                for (int i = 0; i < data.Count; i++)
                    ret.resultItems.Add(Talreria.Common.O.Quest.QuestResultItem.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "i"; //GoodJogHappyパルク数
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.goodJogFunPoint = TypeConv.toInt(pack[key]);
            }
            key = "j"; // 大武具「欲望の象徴」の獲得 1　取得 0　不取得
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.acceptBox = TypeConv.toByte(pack[key]);
            }
            key = "k"; //ウエポノイド取得ドライブ数
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.weaponoidDriveValue = TypeConv.toUShort(pack[key]);
            }
            key = "l"; //ウエポノイド撃破情報
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.weaponoidQuestResultList = new List<WeaponoidQuestResult>();
                for (int i = 0; i < data.Count; i++)
                    ret.weaponoidQuestResultList.Add(WeaponoidQuestResult.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "m"; //ウエポノイドゲージUP値
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.weaponoidGaugeUpValue = TypeConv.toInt(pack[key]);
            }
            // 討伐連戦遺鍵の獲得数
            key = "n";
            // This top-level count is read separately from the addEternalJewel values inside the
            // "o" and "s" bonus objects. Nothing in this code adds them together.
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.addEternalJewel = TypeConv.toInt(pack[key]);
            }
            // 時間帯別の階クリア報酬
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // A value that is not a map becomes null through "as".
                // GradeClearBonusInfo.FromObject then returns an empty instance, so
                // gradeClearBonus is non-null whenever "o" is present with any non-null value.
                ret.gradeClearBonus = GradeClearBonusInfo.FromObject(pack[key] as IDictionary<string, object>);
            }
            // 途中報酬情報リスト
            key = "p";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Follows the list pattern: "p" must be a list, and each entry becomes one
                // TotalClearBonusInfo in the order received.
                var data = pack[key] as IList<object>;
                ret.totalClearBonus = new List<TotalClearBonusInfo>();
                for (int i = 0; i < data.Count; i++)
                    ret.totalClearBonus.Add(TotalClearBonusInfo.FromObject(data[i] as IDictionary<string, object>));
            }
            // 途中報酬受け取りフラグ
            key = "q";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.clearBonusAcceptBox = TypeConv.toByte(pack[key]);
            }

            // 塔ドロップUPチケット使用時
            key = "r";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.isTowerDropRateUp = TypeConv.toByte(pack[key]);
            }

            // 完全クリア報酬
            key = "s";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // As with "o", any non-null value yields a CompleteClearBonusInfo, which is empty
                // when the value is not a map.
                ret.completeClearBonus = CompleteClearBonusInfo.FromObject(pack[key] as IDictionary<string, object>);
            }

            // Key "t" holds the daily order state as a nested map.
            key = "t";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
            }

            return ret;
        }

        /// <summary>
        /// Scalars are written unconditionally, with enums as their int value, so a field that was
        /// never set goes out as 0. Lists are written too, as empty lists when the field is null.
        /// As a result, a null charaParameter becomes an empty list after a ToObject and FromObject
        /// round trip.
        /// </summary>
        public override IDictionary<string, object> ToObject()
        {
            var ret = new Dictionary<string, object>();
            // Header.ToObject is called without a null check, so Header must be set before this
            // method runs.
            ret.Add("head", this.Header.ToObject());
            // A null nested object is left out entirely. A set one is written together with its
            // runtime class name under "a0", for example "TowerQuestResultInfo", or a subclass's
            // name if a subclass is stored.
            if (this.questResultInfo != null)
                ret.Add("a", this.questResultInfo.ToObject());//QuestResultInfo
            if (this.questResultInfo != null)
                ret.Add("a0", this.questResultInfo.GetType().Name);
            ret.Add("b", this.meseta);
            // Stored as an int so that it matches the integer FromObject casts back to LevelUp.
            ret.Add("c", (int)this.levelUp);
            {
                // Each list sits in its own block so that the local name container can be reused.
                // A null field still produces an empty list under "d".
                var container = new List<IDictionary<string, object>>();
                if (this.charaParameter != null)
                    foreach ( var item in this.charaParameter)
                        container.Add(item.ToObject());
                ret.Add("d", container);//CharaParameter[]
            }

            ret.Add("e", this.drive);
            ret.Add("f", this.maxdrive);
            ret.Add("g", this.healedDriveValue);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.resultItems != null)
                    foreach ( var item in this.resultItems)
                        container.Add(item.ToObject());
                ret.Add("h", container);//QuestResultItem[]
            }

            ret.Add("i", this.goodJogFunPoint);
            ret.Add("j", this.acceptBox);
            ret.Add("k", this.weaponoidDriveValue);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.weaponoidQuestResultList != null)
                    foreach ( var item in this.weaponoidQuestResultList)
                        container.Add(item.ToObject());
                ret.Add("l", container);//WeaponoidQuestResult[]
            }

            ret.Add("m", this.weaponoidGaugeUpValue);
            ret.Add("n", this.addEternalJewel);
            // Same pairing as "a": "o" and "o0" are both present or both absent, depending on
            // whether gradeClearBonus is null.
            if (this.gradeClearBonus != null)
                ret.Add("o", this.gradeClearBonus.ToObject());//GradeClearBonusInfo
            if (this.gradeClearBonus != null)
                ret.Add("o0", this.gradeClearBonus.GetType().Name);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.totalClearBonus != null)
                    foreach ( var item in this.totalClearBonus)
                        container.Add(item.ToObject());
                ret.Add("p", container);//TotalClearBonusInfo[]
            }

            ret.Add("q", this.clearBonusAcceptBox);
            ret.Add("r", this.isTowerDropRateUp);
            if (this.completeClearBonus != null)
                ret.Add("s", this.completeClearBonus.ToObject());//CompleteClearBonusInfo
            if (this.completeClearBonus != null)
                ret.Add("s0", this.completeClearBonus.GetType().Name);
            if (this.dailyOrderState != null)
                ret.Add("t", this.dailyOrderState.ToObject());//DailyOrderState
            if (this.dailyOrderState != null)
                ret.Add("t0", this.dailyOrderState.GetType().Name);
            return ret;
        }
    }

    // 時間帯別の階クリア報酬
    public class GradeClearBonusInfo
    {
        /// <summary>
        /// Read from key "a" as an int and cast to AreaGrade. It is written back as an int under
        /// the same key.
        /// </summary>
        public AreaGrade areaGrade;
        // ボーナス報酬リスト
        public List<Talreria.Common.O.Quest.QuestResultItem> bonusItems;
        /// <summary>
        /// Per-bonus count from key "c", held separately from the response-level addEternalJewel.
        /// </summary>
        public int addEternalJewel;


        public GradeClearBonusInfo(){}

        /// <summary>
        /// Uses the same presence rules as the response decoders. A null map returns an instance
        /// whose areaGrade is the enum's zero value and whose bonusItems is null.
        /// </summary>
        public static GradeClearBonusInfo FromObject(IDictionary<string, object> pack)
        {
            var ret = new GradeClearBonusInfo();

            if (pack == null)
                return ret;

            string key;
            // 報酬タイプ
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.areaGrade = (AreaGrade)TypeConv.toInt(pack[key]);
            }
            // ボーナス報酬リスト
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.bonusItems = new List<Talreria.Common.O.Quest.QuestResultItem>();
                for (int i = 0; i < data.Count; i++)
                    ret.bonusItems.Add(Talreria.Common.O.Quest.QuestResultItem.FromObject(data[i] as IDictionary<string, object>));
            }
            // 討伐連戦遺鍵
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.addEternalJewel = TypeConv.toInt(pack[key]);
            }

            return ret;
        }

        /// <summary>
        /// Writes all three keys every time. A null bonusItems becomes an empty list, so after a
        /// round trip bonusItems is no longer null.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("a", (int)this.areaGrade);//AreaGrade
            {
                var container = new List<IDictionary<string, object>>();
                if (this.bonusItems != null)
                    foreach ( var item in this.bonusItems)
                        container.Add(item.ToObject());
                ret.Add("b", container);//QuestResultItem[]
            }

            ret.Add("c", this.addEternalJewel);
            return ret;
        }
    }

    // 途中報酬情報
    public class TotalClearBonusInfo
    {
        /// <summary>
        /// Cast from the integer at key "a" and written back as an int.
        /// </summary>
        public TotalResultRank resultRank;
        // 報酬リスト
        public List<Talreria.Common.O.Quest.QuestResultItem> bonusItems;
        /// <summary>
        /// Elapsed milliseconds held as a long. For example, 90500 stands for 90.5 seconds.
        /// </summary>
        public long clearMilliSeconds;


        public TotalClearBonusInfo(){}

        /// <summary>
        /// A missing "c" leaves clearMilliSeconds at 0, which cannot be told apart from an explicit
        /// 0.
        /// </summary>
        public static TotalClearBonusInfo FromObject(IDictionary<string, object> pack)
        {
            var ret = new TotalClearBonusInfo();

            if (pack == null)
                return ret;

            string key;
            // 報酬ランク
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.resultRank = (TotalResultRank)TypeConv.toInt(pack[key]);
            }
            // アイテム情報
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.bonusItems = new List<Talreria.Common.O.Quest.QuestResultItem>();
                for (int i = 0; i < data.Count; i++)
                    ret.bonusItems.Add(Talreria.Common.O.Quest.QuestResultItem.FromObject(data[i] as IDictionary<string, object>));
            }
            // クリアまでに掛かったミリ秒
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.clearMilliSeconds = TypeConv.toLong(pack[key]);
            }

            return ret;
        }

        /// <summary>
        /// Emits "a", "b" and "c" every time, with bonusItems written as an empty list when it is
        /// null.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("a", (int)this.resultRank);//TotalResultRank
            {
                var container = new List<IDictionary<string, object>>();
                if (this.bonusItems != null)
                    foreach ( var item in this.bonusItems)
                        container.Add(item.ToObject());
                ret.Add("b", container);//QuestResultItem[]
            }

            ret.Add("c", this.clearMilliSeconds);
            return ret;
        }
    }

    // 完全クリア報酬
    public class CompleteClearBonusInfo
    {
        /// <summary>
        /// The keys "a", "b" and "c" match GradeClearBonusInfo, but "a" here is read as a
        /// BlockResultRank. The two maps look alike but decode to different enums.
        /// </summary>
        public BlockResultRank blockResultRank;
        // ボーナス報酬リスト
        public List<Talreria.Common.O.Quest.QuestResultItem> bonusItems;
        public int addEternalJewel;


        public CompleteClearBonusInfo(){}

        /// <summary>
        /// Same decoding steps as GradeClearBonusInfo.FromObject, except for the enum type used for
        /// "a".
        /// </summary>
        public static CompleteClearBonusInfo FromObject(IDictionary<string, object> pack)
        {
            var ret = new CompleteClearBonusInfo();

            if (pack == null)
                return ret;

            string key;
            // 報酬タイプ
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.blockResultRank = (BlockResultRank)TypeConv.toInt(pack[key]);
            }
            // ボーナス報酬リスト
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.bonusItems = new List<Talreria.Common.O.Quest.QuestResultItem>();
                for (int i = 0; i < data.Count; i++)
                    ret.bonusItems.Add(Talreria.Common.O.Quest.QuestResultItem.FromObject(data[i] as IDictionary<string, object>));
            }
            // 討伐遺鍵
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.addEternalJewel = TypeConv.toInt(pack[key]);
            }

            return ret;
        }

        /// <summary>
        /// Writes the same three keys as GradeClearBonusInfo.ToObject, with the rank stored as an
        /// int.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("a", (int)this.blockResultRank);//BlockResultRank
            {
                var container = new List<IDictionary<string, object>>();
                if (this.bonusItems != null)
                    foreach ( var item in this.bonusItems)
                        container.Add(item.ToObject());
                ret.Add("b", container);//QuestResultItem[]
            }

            ret.Add("c", this.addEternalJewel);
            return ret;
        }
    }

    // 緊急クエストResultResponse
    public class UrgentQuestResultResponse : Response
    {
        public Talreria.Common.O.Quest.UrgentQuestResultInfo questResultInfo;
        public long meseta;
        public LevelUp levelUp;
        public List<Talreria.Common.O.Character.CharaParameter> charaParameter;
        public ushort drive;
        public ushort maxdrive;
        public ushort healedDriveValue;
        public int chipCost;
        /// <summary>
        /// Values from before the quest, read from "i" and "j" and sent alongside the current
        /// maxdrive and chipCost.
        /// </summary>
        public ushort befMaxDrive;
        public int befChipCost;
        public List<Talreria.Common.O.Quest.QuestResultItem> resultItems;
        public int goodJogFunPoint;
        public byte acceptBox;

        // [Optional] ソロ救援要請フラグ
        public byte isReliefRequest;

        // [Optional] フレンドサマリー
        public List<Talreria.Common.O.Friend.FriendSummary> reliefFriends;

        // ウェポノイド撃破情報
        public List<WeaponoidQuestResult> weaponoidQuestResultList;
        // ウェポノイドゲージ増加値
        public int weaponoidGaugeUpValue;

        // デイリーオーダー情報
        public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;

        // 参加者一覧
        public List<Talreria.Common.O.Quest.RaidDPSInfo> raidDPSInfoList;

        public UrgentQuestResultResponse() 
        {
        }


        /// <summary>
        /// Keys "a" to "g" match TowerQuestResultResponse. From "h" on, the same letters carry
        /// different fields: here "h" is chipCost, while there it is a result item list. So a map
        /// built for one response must not be decoded with the other's method.
        /// </summary>
        public static UrgentQuestResultResponse FromObject(IDictionary<string, object> pack)
        {
            var ret = new UrgentQuestResultResponse();

            if (pack == null)
                return ret;

            string key;
            key = "head"; //ヘッダー
            if (pack.ContainsKey(key) && pack[key] != null)
                {
                    ret.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
                }
            key = "a"; //クエスト結果
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.questResultInfo = Talreria.Common.O.Quest.UrgentQuestResultInfo.FromObject(pack[key] as IDictionary<string, object>);
            }
            key = "b"; //取得メセタ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.meseta = TypeConv.toLong(pack[key]);
            }
            key = "c"; //レベルアップ情報
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.levelUp = (LevelUp)TypeConv.toInt(pack[key]);
            }
            key = "d"; //キャラパラメータリスト
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.charaParameter = new List<Talreria.Common.O.Character.CharaParameter>();
                for (int i = 0; i < data.Count; i++)
                    ret.charaParameter.Add(Talreria.Common.O.Character.CharaParameter.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "e"; //ドライブゲージ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.drive = TypeConv.toUShort(pack[key]);
            }
            key = "f"; //最大ドライブゲージ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.maxdrive = TypeConv.toUShort(pack[key]);
            }
            key = "g"; //回復したドライブ量
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.healedDriveValue = TypeConv.toUShort(pack[key]);
            }
            key = "h"; //取得したチップ
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.chipCost = TypeConv.toInt(pack[key]);
            }
            key = "i"; //元最大ドライブ量
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.befMaxDrive = TypeConv.toUShort(pack[key]);
            }
            key = "j"; //元チップ量
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.befChipCost = TypeConv.toInt(pack[key]);
            }
            key = "k"; //取得アイテムリスト
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.resultItems = new List<Talreria.Common.O.Quest.QuestResultItem>();
                for (int i = 0; i < data.Count; i++)
                    ret.resultItems.Add(Talreria.Common.O.Quest.QuestResultItem.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "l"; //GoodJogHappyパルク数
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.goodJogFunPoint = TypeConv.toInt(pack[key]);
            }
            key = "m"; // 大武具「欲望の象徴」の獲得 1　取得 0　不取得
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.acceptBox = TypeConv.toByte(pack[key]);
            }
            // Keys "n" to "s" carry the fields declared after acceptBox, in declaration order.
            key = "n";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.isReliefRequest = TypeConv.toByte(pack[key]);
            }
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.reliefFriends = new List<Talreria.Common.O.Friend.FriendSummary>();
                for (int i = 0; i < data.Count; i++)
                    ret.reliefFriends.Add(Talreria.Common.O.Friend.FriendSummary.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "p";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.weaponoidQuestResultList = new List<WeaponoidQuestResult>();
                for (int i = 0; i < data.Count; i++)
                    ret.weaponoidQuestResultList.Add(WeaponoidQuestResult.FromObject(data[i] as IDictionary<string, object>));
            }
            key = "q";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.weaponoidGaugeUpValue = TypeConv.toInt(pack[key]);
            }
            key = "r";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                ret.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
            }
            key = "s";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var data = pack[key] as IList<object>;
                ret.raidDPSInfoList = new List<Talreria.Common.O.Quest.RaidDPSInfo>();
                for (int i = 0; i < data.Count; i++)
                    ret.raidDPSInfoList.Add(Talreria.Common.O.Quest.RaidDPSInfo.FromObject(data[i] as IDictionary<string, object>));
            }

            return ret;
        }

        /// <summary>
        /// The optional fields are still written when unset: isReliefRequest as 0, and
        /// reliefFriends, the weaponoid results and raidDPSInfoList as empty lists. Only
        /// questResultInfo and dailyOrderState are left out when null, each with its "0" type-name
        /// entry.
        /// </summary>
        public override IDictionary<string, object> ToObject()
        {
            var ret = new Dictionary<string, object>();
            ret.Add("head", this.Header.ToObject());
            if (this.questResultInfo != null)
                ret.Add("a", this.questResultInfo.ToObject());//UrgentQuestResultInfo
            if (this.questResultInfo != null)
                ret.Add("a0", this.questResultInfo.GetType().Name);
            ret.Add("b", this.meseta);
            ret.Add("c", (int)this.levelUp);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.charaParameter != null)
                    foreach ( var item in this.charaParameter)
                        container.Add(item.ToObject());
                ret.Add("d", container);//CharaParameter[]
            }

            ret.Add("e", this.drive);
            ret.Add("f", this.maxdrive);
            ret.Add("g", this.healedDriveValue);
            ret.Add("h", this.chipCost);
            ret.Add("i", this.befMaxDrive);
            ret.Add("j", this.befChipCost);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.resultItems != null)
                    foreach ( var item in this.resultItems)
                        container.Add(item.ToObject());
                ret.Add("k", container);//QuestResultItem[]
            }

            ret.Add("l", this.goodJogFunPoint);
            ret.Add("m", this.acceptBox);
            ret.Add("n", this.isReliefRequest);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.reliefFriends != null)
                    foreach ( var item in this.reliefFriends)
                        container.Add(item.ToObject());
                ret.Add("o", container);//FriendSummary[]
            }

            {
                var container = new List<IDictionary<string, object>>();
                if (this.weaponoidQuestResultList != null)
                    foreach ( var item in this.weaponoidQuestResultList)
                        container.Add(item.ToObject());
                ret.Add("p", container);//WeaponoidQuestResult[]
            }

            ret.Add("q", this.weaponoidGaugeUpValue);
            if (this.dailyOrderState != null)
                ret.Add("r", this.dailyOrderState.ToObject());//DailyOrderState
            if (this.dailyOrderState != null)
                ret.Add("r0", this.dailyOrderState.GetType().Name);
            {
                var container = new List<IDictionary<string, object>>();
                if (this.raidDPSInfoList != null)
                    foreach ( var item in this.raidDPSInfoList)
                        container.Add(item.ToObject());
                ret.Add("s", container);//RaidDPSInfo[]
            }

            return ret;
        }
    }

	// プレミアム購入Response
	public class UsePremiumSetResponse : Response
	{
		/// <summary>
		/// Integer read from key "a" through TypeConv.toInt.
		/// </summary>
		public int premiumTime;
		public List<UpdateItemsInfo> itemInPack;

		// マイショップチケットかどうかのフラグ
		public bool isMyShopTicket;

		public UsePremiumSetResponse() 
		{
		}


		/// <summary>
		/// Same decoding pattern as the quest responses. Key "c" is the exception: it is unboxed
		/// directly instead of going through TypeConv.
		/// </summary>
		public static UsePremiumSetResponse FromObject(IDictionary<string, object> pack)
		{
			var ret = new UsePremiumSetResponse();

			if (pack == null)
				return ret;

			string key;
			key = "head"; //ヘッダー
			if (pack.ContainsKey(key) && pack[key] != null)
				{
					ret.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
				}
			key = "a"; //プレミアム時間
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				ret.premiumTime = TypeConv.toInt(pack[key]);
			}
			key = "b"; //アイテム
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				var data = pack[key] as IList<object>;
				ret.itemInPack = new List<UpdateItemsInfo>();
				for (int i = 0; i < data.Count; i++)
					ret.itemInPack.Add(UpdateItemsInfo.FromObject(data[i] as IDictionary<string, object>));
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// A direct unboxing cast, so the stored value must be a boxed bool. An integer 1,
				// for example, throws InvalidCastException here, unlike the TypeConv conversions
				// used for other keys.
				ret.isMyShopTicket = (bool)pack[key];
			}

			return ret;
		}

		public override IDictionary<string, object> ToObject()
		{
			var ret = new Dictionary<string, object>();
			ret.Add("head", this.Header.ToObject());
			ret.Add("a", this.premiumTime);
			{
				var container = new List<IDictionary<string, object>>();
				if (this.itemInPack != null)
					foreach ( var item in this.itemInPack)
						container.Add(item.ToObject());
				ret.Add("b", container);//UpdateItemsInfo[]
			}

			// Written as a bool, which is the form the unboxing cast in FromObject expects.
			ret.Add("c", this.isMyShopTicket);
			return ret;
		}
	}

	// プレミアム購入でもらえるアイテムの更新情報
	public class UpdateItemsInfo
	{
		// アイテムパックに詰まった分をアイテムボックスに送る用のフラグ
		public byte packOverFlowToItemPack;
		// プレミアム購入で更新するアイテム情報
		public Talreria.Common.O.Item.CharaItemCommon updateItem;

		/// <summary>
		/// Leaves packOverFlowToItemPack at 0 and updateItem null until FromObject fills them.
		/// </summary>
		public UpdateItemsInfo(){}

		/// <summary>
		/// Decoding "b" depends on the class name stored under "b0". It is the only decoder in this
		/// file that reads one of the "0" type-name entries.
		/// </summary>
		public static UpdateItemsInfo FromObject(IDictionary<string, object> pack)
		{
			var ret = new UpdateItemsInfo();

			if (pack == null)
				return ret;

			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				ret.packOverFlowToItemPack = TypeConv.toByte(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// When "b" is present, "b0" must also be there, because the dictionary indexer
				// throws KeyNotFoundException otherwise. The name chooses which FromObject builds
				// the item. A name not covered by these cases leaves updateItem null.
				switch((string)pack["b0"])
				{
				case "CharaItemCommon":
					ret.updateItem = Talreria.Common.O.Item.CharaItemCommon.FromObject(pack[key] as IDictionary<string, object>);
					break;
				case "QuestResultItem":
					// This assignment to a CharaItemCommon field compiles only because
					// QuestResultItem and RewardItem derive from it.
					ret.updateItem = Talreria.Common.O.Quest.QuestResultItem.FromObject(pack[key] as IDictionary<string, object>);
					break;
				case "RewardItem":
					ret.updateItem = Talreria.Common.O.Quest.RewardItem.FromObject(pack[key] as IDictionary<string, object>);
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// "b0" receives GetType().Name, the simple runtime class name. For CharaItemCommon,
		/// QuestResultItem and RewardItem this matches a case in FromObject, so those round-trip.
		/// An instance of any other class is written but comes back with updateItem null.
		/// </summary>
		public virtual IDictionary<string, object> ToObject()
		{
			var ret = new Dictionary<string, object>();
			ret.Add("a", this.packOverFlowToItemPack);
			if (this.updateItem != null)
				ret.Add("b", this.updateItem.ToObject());//ItemCommon
			if (this.updateItem != null)
				ret.Add("b0", this.updateItem.GetType().Name);
			return ret;
		}
	}
}
