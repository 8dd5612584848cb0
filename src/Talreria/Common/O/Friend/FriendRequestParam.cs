/*
 * Converts between a packet dictionary and this class, which declares no fields. FromObject gives
 * a new default instance for any pack, null or filled, and ToObject gives a new empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// フレンド申請情報
    /// </summary>
    public class FriendRequestParam
    {
        public FriendRequestParam()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static FriendRequestParam FromObject(IDictionary<string, object> pack)
        {
            FriendRequestParam instance = new FriendRequestParam();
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
            // Each call builds a fresh dictionary, so entries a caller adds to one result never
            // show up in another.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
