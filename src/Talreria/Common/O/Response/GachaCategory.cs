/*
 * Converts one gacha category record between typed fields and the short-keyed dictionary form that
 * MsgPack packs and unpacks. FromObject reads each key into its field. It builds the nested
 * MainGachaBonusParam and SPGachaParam lists through their own FromObject. ToObject writes the
 * same keys back, calling each nested ToObject. Keys follow field order, "a" through "z" and then
 * "aa" through "ak", 37 in all, so a new field needs the next key in both methods.
 * GetGachaCategoryResponse reads and writes a list of these records under its own "a" key.
 */
using System.Collections.Generic;
using System;
using MsgPack;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Plain public data with no validation. Any key missing on read leaves its field at the type
    /// default: 0, false or null.
    /// </summary>
    public class GachaCategory
    {
        /// <summary>
        /// Wire key "a". Each later field takes the next key in sequence: gachaPrice is "j",
        /// gachaName is "s", debugFlag is "aa" and linkGachaNo is "ak".
        /// </summary>
        public int gachaNo;
        public int gacha11No;
        public int acNo;
        public int ac11No;
        public int rappyNo;
        public int rappy11No;
        public int esTicketNo;
        public int esTicket11No;
        public int gachaType;
        /// <summary>
        /// The two prices are long and are read through toLong, unlike the int counters around
        /// them.
        /// </summary>
        public long gachaPrice;
        public long gacha11Price;
        /// <summary>
        /// The two bool fields are read by a plain unboxing cast, so the packed value must already
        /// be a boxed bool.
        /// </summary>
        public bool gachaInitFlag;
        public bool gacha11InitFlag;
        public int ticketType;
        public int rappyMedalNum;
        public int rappyMedal11Num;
        public int esTicketNum;
        public int esTicket11Num;
        public string gachaName;
        public string assignName;
        /// <summary>
        /// Byte-sized fields are read through toByte and written back boxed as byte.
        /// </summary>
        public byte gachaFlag;
        public byte campaignFlag;
        public int campaignNum;
        public byte campaign11Flag;
        public int campaign11Num;
        public byte initFlag;
        public byte debugFlag;
        public string lineUpUrl;
        public string bannerUrl;
        public string backGroundUrl;
        public byte newFlag;
        /// <summary>
        /// Null until key "af" is read. ToObject writes an empty list for null, so a round trip
        /// turns a null list into an empty one.
        /// </summary>
        public List<MainGachaBonusParam> bonusParam;
        public int gachaCount;
        /// <summary>
        /// Follows the same null-to-empty rule as bonusParam, under key "ah".
        /// </summary>
        public List<SPGachaParam> spGachaParam;
        public int spTicketNum;
        public int haveEsTicketNum;
        public int linkGachaNo;
        
        public GachaCategory()
        {
        }
        
        /// <summary>
        /// Builds a category from an unpacked map. A null map gives a fresh all-default object
        /// rather than an exception. Each key is checked for presence and for a non-null value
        /// before conversion, so an absent key and an explicit nil behave the same. For example, a
        /// map holding only "a" = 5 yields gachaNo 5 and every other field 0, false or null.
        /// </summary>
        public static Talreria.Common.O.Response.GachaCategory FromObject(
            IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GachaCategory result =
                new Talreria.Common.O.Response.GachaCategory();
            if ((pack == null))
            {
                return result;
            }
            // One key variable is reused for every lookup. Each block reassigns it before the
            // ContainsKey test.
            string key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Integers go through TypeConv instead of a cast, because unboxing to int only
                // succeeds when the boxed value is exactly an int.
                result.gachaNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "b";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gacha11No = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "c";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.acNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "d";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.ac11No = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "e";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.rappyNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "f";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.rappy11No = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "g";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.esTicketNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "h";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.esTicket11No = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "i";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gachaType = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "j";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gachaPrice = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "k";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gacha11Price = MsgPack.TypeConv.toLong(pack[key]);
            }
            key = "l";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Unlike the numbers, this is a direct unboxing cast, so a boxed value of any
                // other type throws InvalidCastException.
                result.gachaInitFlag = ((bool)(pack[key]));
            }
            key = "m";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gacha11InitFlag = ((bool)(pack[key]));
            }
            key = "n";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.ticketType = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "o";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.rappyMedalNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "p";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.rappyMedal11Num = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "q";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.esTicketNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "r";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.esTicket11Num = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "s";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // String fields also use a direct cast. A non-string value throws instead of being
                // converted.
                result.gachaName = ((string)(pack[key]));
            }
            key = "t";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.assignName = ((string)(pack[key]));
            }
            key = "u";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gachaFlag = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "v";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.campaignFlag = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "w";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.campaignNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "x";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.campaign11Flag = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "y";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.campaign11Num = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "z";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.initFlag = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "aa";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.debugFlag = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "ab";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.lineUpUrl = ((string)(pack[key]));
            }
            key = "ac";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.bannerUrl = ((string)(pack[key]));
            }
            key = "ad";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.backGroundUrl = ((string)(pack[key]));
            }
            key = "ae";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.newFlag = MsgPack.TypeConv.toByte(pack[key]);
            }
            key = "af";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Each element is cast with as, so an element that is not a map reaches
                // MainGachaBonusParam.FromObject as null. That method then returns a default
                // entry, with zero counts and no item.
                IList<object> result0 = (pack[key] as IList<object>);
                // A new list is created here, and entries are added in the unpacked order.
                result.bonusParam = new List<MainGachaBonusParam>();
                for (int index = 0; (index < result0.Count); index = (index + 1))
                {
                    result.bonusParam.Add(
                        MainGachaBonusParam.FromObject((result0[index] as IDictionary<string, object>)));
                }
            }
            key = "ag";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.gachaCount = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ah";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Built the same way as bonusParam: each element is cast with as to a map and
                // passed to SPGachaParam.FromObject.
                IList<object> result1 = (pack[key] as IList<object>);
                result.spGachaParam = new List<SPGachaParam>();
                for (int i = 0; (i < result1.Count); i = (i + 1))
                {
                    result.spGachaParam.Add(SPGachaParam.FromObject((result1[i] as IDictionary<string, object>)));
                }
            }
            key = "ai";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.spTicketNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "aj";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.haveEsTicketNum = MsgPack.TypeConv.toInt(pack[key]);
            }
            key = "ak";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.linkGachaNo = MsgPack.TypeConv.toInt(pack[key]);
            }
            return result;
        }
        
        /// <summary>
        /// Writes all 37 fields under their keys, each boxed as its declared type (int, long, bool
        /// or byte). Null strings are added as null values, not skipped, so the key set is the same
        /// for every instance.
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("a", gachaNo);
            pack.Add("b", gacha11No);
            pack.Add("c", acNo);
            pack.Add("d", ac11No);
            pack.Add("e", rappyNo);
            pack.Add("f", rappy11No);
            pack.Add("g", esTicketNo);
            pack.Add("h", esTicket11No);
            pack.Add("i", gachaType);
            pack.Add("j", gachaPrice);
            pack.Add("k", gacha11Price);
            pack.Add("l", gachaInitFlag);
            pack.Add("m", gacha11InitFlag);
            pack.Add("n", ticketType);
            pack.Add("o", rappyMedalNum);
            pack.Add("p", rappyMedal11Num);
            pack.Add("q", esTicketNum);
            pack.Add("r", esTicket11Num);
            pack.Add("s", gachaName);
            pack.Add("t", assignName);
            pack.Add("u", gachaFlag);
            pack.Add("v", campaignFlag);
            pack.Add("w", campaignNum);
            pack.Add("x", campaign11Flag);
            pack.Add("y", campaign11Num);
            pack.Add("z", initFlag);
            pack.Add("aa", debugFlag);
            pack.Add("ab", lineUpUrl);
            pack.Add("ac", bannerUrl);
            pack.Add("ad", backGroundUrl);
            pack.Add("ae", newFlag);
            // The list is always added, even when empty, so key "af" is present in every output
            // even if bonusParam was never set.
            List<IDictionary<string, object>> result0 = new List<IDictionary<string, object>>();
            if ((bonusParam != null))
            {
                foreach (MainGachaBonusParam result1 in bonusParam)
                {
                    result0.Add(result1.ToObject());
                }
            }
            pack.Add("af", result0);
            pack.Add("ag", gachaCount);
            // The same always-present rule applies to key "ah" for spGachaParam.
            List<IDictionary<string, object>> result2 = new List<IDictionary<string, object>>();
            if ((spGachaParam != null))
            {
                foreach (SPGachaParam result3 in spGachaParam)
                {
                    result2.Add(result3.ToObject());
                }
            }
            pack.Add("ah", result2);
            pack.Add("ai", spTicketNum);
            pack.Add("aj", haveEsTicketNum);
            pack.Add("ak", linkGachaNo);
            return pack;
        }
    }
}
