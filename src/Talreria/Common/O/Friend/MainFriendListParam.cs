/*
 * Converts between a packet dictionary and this class, which has no fields. FromObject returns a
 * new default instance for any pack, null included, and ToObject returns a new empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Friend
{
    /// <summary>
    /// メインフレンドリスト項目
    /// </summary>
    public class MainFriendListParam
    {
        public MainFriendListParam()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static MainFriendListParam FromObject(IDictionary<string, object> pack)
        {
            MainFriendListParam instance = new MainFriendListParam();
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
            // The dictionary is created per call, so adding to one returned pack leaves every
            // other pack unchanged.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
