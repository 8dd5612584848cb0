/*
 * Holds the leisure balances: a coin count, a special play ticket count and a point total, under
 * keys a, b and c. FromObject fills them from a pack and skips absent or null keys. ToObject
 * writes all three back under the same keys.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Leisure
{
    /// <summary>
    /// レジャー情報
    /// </summary>
    public class LeisureInfo
    {
        /// <summary>レジャーコイン</summary>
        public long coin;
        /// <summary>スペシャルプレイチケット</summary>
        public int spTicket;
        /// <summary>レジャーポイント</summary>
        public int point;

        public LeisureInfo()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static LeisureInfo FromObject(IDictionary<string, object> pack)
        {
            LeisureInfo instance = new LeisureInfo();
            if (pack == null)
            {
                // With a null pack all three balances stay 0.
                return instance;
            }

            string key;
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // coin is a long read with toLong, so a total past the int limit, such as
                // 3000000000, is kept. The ticket and point fields are plain ints.
                instance.coin = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.spTicket = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.point = MsgPack.TypeConv.toInt(pack[key]);
            }
            return instance;
        }

        /// <summary>
        /// パケットオブジェクトへパック
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            // coin goes into the dictionary boxed as long and the other two as int, so readers see
            // those types.
            pack.Add("a", coin);
            pack.Add("b", spTicket);
            pack.Add("c", point);
            return pack;
        }
    }
}
