/*
 * Holds one present summary, from WeaponoidID and PresentNo through two parameter values, and
 * converts it to and from a dictionary keyed a through i in field declaration order. FromObject
 * starts from an empty object, returns it unchanged for a null input, and assigns only the keys
 * that are present and non-null. ToObject writes all nine fields under the same letters that
 * FromObject reads.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Quest
{
    public class WeaponoidPresentSummary
    {
        public int WeaponoidID;			        // WeaponoidID
        public int PresentNo;			        // PresentNo
        public long MasterNo;                   // アイテムマスタNo
        public byte Rarity;			            // レアリティ
        public string Icon;                     // アイコン
        public int GiveNumber;                  // 個数
        public uint Probability;                // 確率
        public long Param0;                     // 備考
        public long Param1;                     // 備考

        // デフォルトコンストラクタ
        public WeaponoidPresentSummary()
        {

        }

        // 引数つきコンストラクタ
        public WeaponoidPresentSummary(long masterNo, uint subjugationPointThreathold, uint probability, int giveNumber, long param0, long param1, string icon)
        {

        }

        public static WeaponoidPresentSummary FromObject(IDictionary<string, object> pack)
        {
            // Fields not covered by the pack keep their type defaults: zero for numbers and null
            // for Icon.
            WeaponoidPresentSummary obj = new WeaponoidPresentSummary();

            if (pack == null)
            {
                return obj;
            }

            // The same letters map to different fields than in RewardItemSummary. Here d is
            // Rarity, e is Icon and g is Probability, so the two dictionary shapes cannot be
            // swapped.
            string key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.WeaponoidID = pack[key].toInt();
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.PresentNo = pack[key].toInt();
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.MasterNo = pack[key].toLong();
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Rarity = pack[key].toByte();
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // Icon is cast directly, so the value under e must already be a string.
                obj.Icon = (System.String)pack[key];
            }
            key = "f";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.GiveNumber = pack[key].toInt();
            }
            key = "g";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Probability = pack[key].toUInt();
            }
            key = "h";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Param0 = pack[key].toLong();
            }
            key = "i";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.Param1 = pack[key].toLong();
            }
            return obj;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            // Builds a new dictionary per call with exactly nine entries. Its key letters must
            // match those read in FromObject.
            IDictionary<string, object> pack = new Dictionary<string, object>();

            pack.Add("a", WeaponoidID);
            pack.Add("b", PresentNo);
            pack.Add("c", MasterNo);
            pack.Add("d", Rarity);
            pack.Add("e", Icon);
            pack.Add("f", GiveNumber);
            pack.Add("g", Probability);
            pack.Add("h", Param0);
            pack.Add("i", Param1);

            return pack;
        }
    }
}
