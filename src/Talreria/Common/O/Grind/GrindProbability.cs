/*
 * Converts between a packet dictionary and this class, which holds no fields. FromObject returns a
 * new default instance for any pack, null included, and ToObject returns a new empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Grind
{
    /// <summary>
    /// 研磨の確率
    /// </summary>
    public class GrindProbability
    {
        public GrindProbability()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static GrindProbability FromObject(IDictionary<string, object> pack)
        {
            GrindProbability instance = new GrindProbability();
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
            // A new dictionary per call, so a caller that fills it affects no other pack.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
