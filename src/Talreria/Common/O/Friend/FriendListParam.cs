/*
 * Converts between a packet dictionary and this class, which declares no fields. FromObject
 * returns a new default instance whatever pack holds, null included, and ToObject returns a new
 * empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// フレンドリスト項目
    /// </summary>
    public class FriendListParam
    {
        public FriendListParam()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static FriendListParam FromObject(IDictionary<string, object> pack)
        {
            FriendListParam instance = new FriendListParam();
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
            // A new dictionary is built on each call, so a caller that adds entries to it does not
            // change any other pack.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
