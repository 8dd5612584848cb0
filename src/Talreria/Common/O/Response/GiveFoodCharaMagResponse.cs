/*
 * Maps a mag feeding result between dictionary and object form. GiveFoodCharaMagResponse reads or
 * writes the header, energy, a list of per-support-type level and exp entries, the mag parameters,
 * and the food item number and count. It hands each list entry to MagLevelExp's own FromObject and
 * ToObject. Keys are single letters that must match across both methods, and a missing or null key
 * leaves its field at the default.
 */
using System.Collections.Generic;
using MsgPack;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    //餌をあげてマグのレベルが上がる場合、マグのレベルやHPが上がった場合に返却される。プラス経験値だが、レベルが上がらない場合は取得EXP増分を返す。
    public class GiveFoodCharaMagResponse : Response
    {
        public int energy;
        public List<MagLevelExp> magLevelExps;
        public MagParam magparam;
        public long MagFoodItemNo;
        public int MagFoodItemNum;

        public GiveFoodCharaMagResponse()
        {
            // Starting with an empty list means that a pack without "b" still decodes to a
            // non-null list, and ToObject then writes an empty list.
            this.magLevelExps = new List<MagLevelExp>();
        }

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GiveFoodCharaMagResponse FromObject(IDictionary<string, object> pack)
        {
            GiveFoodCharaMagResponse obj = new GiveFoodCharaMagResponse();

            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.energy = TypeConv.toInt(pack[key]); }
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null)
            {
                // When "b" is present the list is replaced, not appended to. Each element goes
                // through an `as` cast, so a non-dictionary element reaches MagLevelExp.FromObject
                // as null, which returns a default entry.
                var magLevelExpsTmp = pack[key] as IList<object>;
                obj.magLevelExps = new List<MagLevelExp>();
                for (int i = 0; i < magLevelExpsTmp.Count; i++)
                {
                    obj.magLevelExps.Add(MagLevelExp.FromObject(magLevelExpsTmp[i] as IDictionary<string, object>));
                }
            }
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.magparam = MagParam.FromObject(pack[key] as IDictionary<string, object>); }
            key = "d"; if (pack.ContainsKey(key) && pack[key] != null) { obj.MagFoodItemNo = TypeConv.toLong(pack[key]); }
            key = "e"; if (pack.ContainsKey(key) && pack[key] != null) { obj.MagFoodItemNum = TypeConv.toInt(pack[key]); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            pack.Add("head", this.Header.ToObject());
            pack.Add("a", energy);
            // The "b" key is always written, as an empty list when magLevelExps is null, so a
            // reader can rely on it being there.
            var magLevelExpsTmp = new List<IDictionary<string, object>>();
            if (this.magLevelExps != null)
            {
                foreach (var temp in this.magLevelExps)
                {
                    magLevelExpsTmp.Add(temp.ToObject());
                }
            }

            pack.Add("b", magLevelExpsTmp);
            // The parameters and their runtime type name under "c0" are written only when magparam
            // is set. FromObject reads "c" and ignores "c0".
            if (this.magparam != null)
            {
                pack.Add("c", this.magparam.ToObject());
            }
            if (this.magparam != null)
            {
                pack.Add("c0", this.magparam.GetType().Name);
            }

            // The item number is written as a long and the count as an int, matching the toLong
            // and toInt reads in FromObject.
            pack.Add("d", MagFoodItemNo);
            pack.Add("e", MagFoodItemNum);
            return pack;
        }
    }

    /// <summary>
    /// Holds one level and exp pair for a single support type. It carries no header and appears
    /// only as an element of the response's "b" list.
    /// </summary>
    public class MagLevelExp
    {
        public SupportType supportType;
        public byte level;
        public short exp;

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static MagLevelExp FromObject(IDictionary<string, object> pack)
        {
            MagLevelExp obj = new MagLevelExp();

            if (pack == null)
            {
                return obj;
            }
            
            string key;

            // The int is cast to the enum without a range check, so an unknown number is kept as
            // it is. ToObject writes it back as an int, so a value of 7 read here is written as 7
            // again.
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.supportType = (SupportType)TypeConv.toInt(pack[key]); }
            // The level is read into a byte and the exp into a short, and ToObject writes them
            // back with those same types.
            key = "b"; if (pack.ContainsKey(key) && pack[key] != null) { obj.level = TypeConv.toByte(pack[key]); }
            key = "c"; if (pack.ContainsKey(key) && pack[key] != null) { obj.exp = TypeConv.toShort(pack[key]); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public virtual IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            pack.Add("a", (int)supportType);
            pack.Add("b", level);
            pack.Add("c", exp);
            return pack;
        }
    }
}
