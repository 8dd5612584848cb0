/*
 * PhotonDiceChallenger has no fields, so FromObject ignores any pack content and ToObject returns
 * an empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Leisure
{
    /// <summary>
    /// フォトンダイス対戦相手
    /// </summary>
    public class PhotonDiceChallenger
    {
        public PhotonDiceChallenger()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static PhotonDiceChallenger FromObject(IDictionary<string, object> pack)
        {
            // The pack is never read, so a null pack and a filled one give the same empty
            // instance.
            PhotonDiceChallenger instance = new PhotonDiceChallenger();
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
            // An empty dictionary is returned on every call.
            IDictionary<string, object> pack = new Dictionary<string, object>();
            return pack;
        }
    }
}
