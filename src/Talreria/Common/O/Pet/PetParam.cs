/*
 * PetParam has no fields, so FromObject returns an empty instance whatever the pack holds, and
 * ToObject returns an empty dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Pet
{
    /// <summary>
    /// ペット改造状態
    /// </summary>
    public class PetParam
    {
        public PetParam()
        {
        }

        /// <summary>
        /// パケットからインスタンスを生成する
        /// </summary>
        public static PetParam FromObject(IDictionary<string, object> pack)
        {
            // The pack is never read, so null and non-null input give the same instance.
            PetParam instance = new PetParam();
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
