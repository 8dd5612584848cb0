/*
 * Converts between a packet dictionary and this class, which declares no fields. FromObject always
 * yields a new default instance, whether pack is null or not, and ToObject yields a new empty
 * dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// アークス検索結果
    /// </summary>
    public class SearchArksListParam
    {
        public SearchArksListParam()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static SearchArksListParam FromObject(IDictionary<string, object> pack)
        {
            SearchArksListParam instance = new SearchArksListParam();
            if (pack == null)
            {
                return instance;
            }
            return instance;
        }

        /// <summary>
        /// パケットオブジェクトへパック
        /// </summary>
        public virtual IDictionary<string, object> ToObject()
        {
            // Built fresh on every call, so entries added by one caller do not leak into another
            // caller's pack.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
