/*
 * PhotonDiceResult has no fields, so converting in either direction carries no data: FromObject
 * ignores the pack and ToObject returns an empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Leisure
{
    /// <summary>
    /// フォトンダイス結果
    /// </summary>
    public class PhotonDiceResult
    {
        public PhotonDiceResult()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static PhotonDiceResult FromObject(IDictionary<string, object> pack)
        {
            // The pack's contents are never read, so null and non-null packs give the same result.
            PhotonDiceResult instance = new PhotonDiceResult();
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
