/*
 * Holds a trigger number, three multipliers and a drop flag, and converts them to and from a
 * string-keyed dictionary using the short keys a through e. FromObject starts from the constructor
 * defaults and overwrites only the keys that are present and non-null, so a partial or null
 * dictionary still yields a usable object. ToObject writes all five keys, which are the same ones
 * FromObject reads.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Quest
{
    public class RaidBossInflationInfo
    {
        public int triggerNum;
        public int hpMultiple;
        public int pointMultiple;
        public int dropMultiple;
        public byte isInflationDrop;

        // デフォルトコンストラクタ
        public RaidBossInflationInfo()
        {
            // These starting values remain in any object decoded from a dictionary that lacks the
            // matching key, because FromObject builds on a default-constructed instance.
            triggerNum = 1;
            hpMultiple = 100;
            pointMultiple = 100;
            dropMultiple = 100;

            // ゲーム側では扱わないが、返却オブジェクトにセットしておくため、初期化しておく
            isInflationDrop = 0;
        }

        public static RaidBossInflationInfo FromObject(IDictionary<string, object> pack)
        {
            RaidBossInflationInfo obj = new RaidBossInflationInfo();

            if (pack == null)
            {
                return obj;
            }

            // Keys a to e must stay paired with the same fields as in ToObject, or values land in
            // the wrong field on decode.
            string key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.triggerNum = pack[key].toInt();
            }
            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.hpMultiple = pack[key].toInt();
            }
            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.pointMultiple = pack[key].toInt();
            }
            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.dropMultiple = pack[key].toInt();
            }
            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                obj.isInflationDrop = pack[key].toByte();
            }
            return obj;
        }

        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();

            pack.Add("a", triggerNum);
            pack.Add("b", hpMultiple);
            pack.Add("c", pointMultiple);
            pack.Add("d", dropMultiple);
            pack.Add("e", isInflationDrop);

            return pack;
        }
    }
}
