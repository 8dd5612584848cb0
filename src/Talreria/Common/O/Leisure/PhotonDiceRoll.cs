/*
 * PhotonDiceRoll has no fields, so FromObject returns a new empty instance whatever the pack
 * holds, and ToObject returns an empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Leisure
{
    /// <summary>
    /// フォトンダイスの出目
    /// </summary>
    public class PhotonDiceRoll
    {
        public PhotonDiceRoll()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static PhotonDiceRoll FromObject(IDictionary<string, object> pack)
        {
            // The null check and the final return give the same result.
            PhotonDiceRoll instance = new PhotonDiceRoll();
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
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
