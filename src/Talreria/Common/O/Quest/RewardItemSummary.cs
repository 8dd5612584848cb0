/*
 * Holds one reward entry of a raid boss summary and converts it to and from a dictionary keyed a
 * through i. The entry covers a master number, a threshold, a probability, a count, two
 * parameters, an icon and two flags. FromObject sets each field only for a present, non-null key
 * and otherwise keeps the type default. ToObject writes all nine keys. RaidBossSummary calls both
 * methods for each element of its three reward lists.
 */
using System.Collections.Generic;
using MsgPack;


namespace Talreria.Common.O.Quest
{
    public class RewardItemSummary
    {
        public long MasterNo;                    // アイテムマスタNo
        public uint SubjugationPointThreathold;   // 報酬トリガー
        public uint Probability;                 // 確率
        public int GiveNumber;                   // 個数
        public long Param0;                      // 備考
        public long Param1;                      // 備考
        public string Icon;                      // アイコン
        public byte IsDropRateUp;                // 確定ドロップフラグ
        public byte IsInflationDrop;             // 爆弾ドロップフラグ

        // デフォルトコンストラクタ
        public RewardItemSummary()
        {

        }

        // 引数つきコンストラクタ
        public RewardItemSummary(long masterNo, uint subjugationPointThreathold, uint probability, int giveNumber, long param0, long param1, string icon, byte isDropRateUp, byte isInflationDrop)
        {
            // The nine arguments map one to one onto the fields, in the same order as the keys a
            // through i used below.
            MasterNo = masterNo;
            SubjugationPointThreathold = subjugationPointThreathold;
            Probability = probability;
            GiveNumber = giveNumber;
            Param0 = param0;
            Param1 = param1;
            Icon = icon;
            IsDropRateUp = isDropRateUp;
            IsInflationDrop = isInflationDrop;
        }

        public static RewardItemSummary FromObject(IDictionary<string, object> pack)
        {
            RewardItemSummary obj = new RewardItemSummary();

            // A null pack, which RaidBossSummary passes for list items that are not dictionaries,
            // yields an all-default entry.
            if (pack == null)
            {
                return obj;
            }

            string key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.MasterNo = pack[key].toLong();
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Keys b and c both hold uint fields, so the threshold and probability keep their
                // unsigned width in both directions.
                obj.SubjugationPointThreathold = pack[key].toUInt();
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Probability = pack[key].toUInt();
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.GiveNumber = pack[key].toInt();
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Param0 = pack[key].toLong();
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Param1 = pack[key].toLong();
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Icon is cast directly, so the value under g must already be a string.
                obj.Icon = (System.String)pack[key];
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.IsDropRateUp = pack[key].toByte();
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.IsInflationDrop = pack[key].toByte();
            }
            return obj;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            // Each call builds a new dictionary with exactly nine entries. A null Icon is written
            // as a null value, which FromObject skips.
            IDictionary<string, object> pack = new Dictionary<string, object>();

            pack.Add("a", MasterNo);
            pack.Add("b", SubjugationPointThreathold);
            pack.Add("c", Probability);
            pack.Add("d", GiveNumber);
            pack.Add("e", Param0);
            pack.Add("f", Param1);
            pack.Add("g", Icon);
            pack.Add("h", IsDropRateUp);
            pack.Add("i", IsInflationDrop);

            return pack;
        }

    }
}
