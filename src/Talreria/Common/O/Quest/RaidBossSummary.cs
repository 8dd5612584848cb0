/*
 * Carries the outcome of one raid boss encounter: timing thresholds, HP, battle-record figures and
 * three lists of reward entries. It converts them to and from a dictionary keyed a through w.
 * FromObject assigns each field only when its key is present and non-null, and leaves the type
 * default otherwise. It decodes the list keys u, v and w element by element through
 * RewardItemSummary.FromObject. ToObject writes every key, stores the encounter time as a tick
 * count and turns each reward list into a list of nested dictionaries built by
 * RewardItemSummary.ToObject.
 */
using System.Collections.Generic;
using Talreria.Common.O.Quest;
using MsgPack;


namespace Talreria.Common.O.Quest
{
    public class RaidBossSummary
    {
        public uint EncountCharaNo;             // 出現データNo
        public string EncountCharaName;         // エネミー名
        public System.DateTime EncountDateTime; // 出現日時
        public int ElapsedTime;                 // 経過時間(構造体を作るのが面倒なので、TimeSpanではなく、秒で保存）
        public int ClearTimeThresholdS;         // クリアタイム閾値S
        public int ClearTimeThresholdSBonus;    // クリアタイム閾値Sボーナス
        public int ClearTimeThresholdA;         // クリアタイム閾値A
        public int ClearTimeThresholdABonus;    // クリアタイム閾値Aボーナス
        public int ClearTimeThresholdB;         // クリアタイム閾値B
        public int ClearTimeThresholdBBonus;    // クリアタイム閾値Bボーナス
        public int PlayerAttackNum;             // エネミー撃破に貢献したプレイヤー数
        public long RaidBossMaxHp;           // 最大HP
        public long RaidBossCurrentHp;       // 最終HP
        public int EnemyId;         // エネミーマスタ上のID
        public int EnemyLevel;                  // エネミー必要レベル
        public int EnemyTriggerNum;             // 現在のトリガー番号
        public uint SubjugationPoint;           // 討伐ポイント（戦績用）
        public long DamageToRaidBoss;        // 総ダメージ（戦績用）      
        public uint ReliefRequestMax;           // 被救援最大数
        public int ReceivedCount;               // 報酬受取人数
        public List<RewardItemSummary> inflationRewardItems; // 爆弾報酬
        public List<RewardItemSummary> rareRewardItems;      // 通常レア報酬
        public List<RewardItemSummary> otherRewardItems;     // 通常その他報酬

        // デフォルトコンストラクタ
        public RaidBossSummary()
        {

        }

        public static RaidBossSummary FromObject(IDictionary<string, object> pack)
        {
            // The constructor sets nothing, so absent keys leave numbers at zero, EncountDateTime
            // at DateTime.MinValue, and the name and the three reward lists at null.
            RaidBossSummary obj = new RaidBossSummary();

            // A null input returns that all-default object rather than null.
            if (pack == null)
            {
                return obj;
            }

            // Each key pairs with the same field as in ToObject. The letters follow declaration
            // order, from a for EncountCharaNo through t for ReceivedCount, then u, v and w for
            // the reward lists.
            string key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {

                obj.EncountCharaNo = pack[key].toUInt();
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // This is a direct cast rather than a conversion helper, so the value under b must
                // already be a string.
                obj.EncountCharaName = (System.String)pack[key];
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Key c holds a DateTime tick count, the form ToObject writes; for example, a tick
                // value of 0 decodes to DateTime.MinValue. Only the ticks are carried, so the
                // decoded value has DateTimeKind.Unspecified.
                obj.EncountDateTime = new System.DateTime(pack[key].toLong());
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ElapsedTime = pack[key].toInt();
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ClearTimeThresholdS = pack[key].toInt();
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ClearTimeThresholdSBonus = pack[key].toInt();
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ClearTimeThresholdA = pack[key].toInt();
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ClearTimeThresholdABonus = pack[key].toInt();
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ClearTimeThresholdB = pack[key].toInt();
            }
            key = "j";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ClearTimeThresholdBBonus = pack[key].toInt();
            }
            key = "k";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.PlayerAttackNum = pack[key].toInt();
            }
            key = "l";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.RaidBossMaxHp = pack[key].toLong();
            }
            key = "m";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.RaidBossCurrentHp = pack[key].toLong();
            }
            key = "n";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.EnemyId = pack[key].toInt();
            }
            key = "o";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.EnemyLevel = pack[key].toInt();
            }
            key = "p";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.EnemyTriggerNum = pack[key].toInt();
            }
            key = "q";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.SubjugationPoint = pack[key].toUInt();
            }
            key = "r";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.DamageToRaidBoss = pack[key].toLong();
            }
            key = "s";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ReliefRequestMax = pack[key].toUInt();
            }
            key = "t";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.ReceivedCount = pack[key].toInt();
            }
            key = "u";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The list is read as an IList<object> of dictionaries and decoded in order. An
                // item that is not a dictionary reaches RewardItemSummary.FromObject as null and
                // becomes an all-default entry.
                IList<object> _ary = pack[key] as IList<object>;
                obj.inflationRewardItems = new List<RewardItemSummary>();

                for (int i = 0; i < _ary.Count; i++)
                {
                    obj.inflationRewardItems.Add(RewardItemSummary.FromObject(_ary[i] as IDictionary<string, object>));
                }
            }
            key = "v";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Decoded the same way as key u. An absent v leaves rareRewardItems null, even
                // though ToObject never omits it.
                IList<object> _ary = pack[key] as IList<object>;
                obj.rareRewardItems = new List<RewardItemSummary>();

                for (int i = 0; i < _ary.Count; i++)
                {
                    obj.rareRewardItems.Add(RewardItemSummary.FromObject(_ary[i] as IDictionary<string, object>));
                }
            }
            key = "w";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Same element-wise decoding, for the other-reward list under w.
                IList<object> _ary = pack[key] as IList<object>;
                obj.otherRewardItems = new List<RewardItemSummary>();

                for (int i = 0; i < _ary.Count; i++)
                {
                    obj.otherRewardItems.Add(RewardItemSummary.FromObject(_ary[i] as IDictionary<string, object>));
                }
            }
            return obj;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();

            // Every key is written unconditionally. A null EncountCharaName places a null value
            // under b, which FromObject then skips, so the name stays null after a round trip.
            pack.Add("a", EncountCharaNo);
            pack.Add("b", EncountCharaName);
            // Stored as ticks so that FromObject can rebuild it with new DateTime(long).
            pack.Add("c", EncountDateTime.Ticks);
            pack.Add("d", ElapsedTime);
            pack.Add("e", ClearTimeThresholdS);
            pack.Add("f", ClearTimeThresholdSBonus);
            pack.Add("g", ClearTimeThresholdA);
            pack.Add("h", ClearTimeThresholdABonus);
            pack.Add("i", ClearTimeThresholdB);
            pack.Add("j", ClearTimeThresholdBBonus);
            pack.Add("k", PlayerAttackNum);
            pack.Add("l", RaidBossMaxHp);
            pack.Add("m", RaidBossCurrentHp);
            pack.Add("n", EnemyId);
            pack.Add("o", EnemyLevel);
            pack.Add("p", EnemyTriggerNum);
            pack.Add("q", SubjugationPoint);
            pack.Add("r", DamageToRaidBoss);
            pack.Add("s", ReliefRequestMax);
            pack.Add("t", ReceivedCount);
            // A null reward list is written as an empty list, so after a round trip through
            // FromObject the field holds an empty list rather than null.
            List<IDictionary<string, object>> _inflationRewardItems = new List<IDictionary<string, object>>();
            if (inflationRewardItems != null)
            {
                // Each entry becomes its own nested dictionary, keyed a through i by
                // RewardItemSummary.ToObject, and the list order is kept.
                foreach (RewardItemSummary _values_inflationRewardItems in inflationRewardItems)
                {
                    _inflationRewardItems.Add(_values_inflationRewardItems.ToObject());
                }
            }
            pack.Add("u", _inflationRewardItems);
            List<IDictionary<string, object>> _rareRewardItems = new List<IDictionary<string, object>>();
            if (rareRewardItems != null)
            {
                foreach (RewardItemSummary _values_rareRewardItems in rareRewardItems)
                {
                    _rareRewardItems.Add(_values_rareRewardItems.ToObject());
                }
            }
            pack.Add("v", _rareRewardItems);
            List<IDictionary<string, object>> _otherRewardItems = new List<IDictionary<string, object>>();
            if (otherRewardItems != null)
            {
                foreach (RewardItemSummary _values_otherRewardItems in otherRewardItems)
                {
                    _otherRewardItems.Add(_values_otherRewardItems.ToObject());
                }
            }
            pack.Add("w", _otherRewardItems);
            // The returned dictionary and its nested lists are built fresh on each call, so
            // changing them does not affect this object's fields or reward lists.
            return pack;
        }
    }
}
