/*
 * Maps a grinding response that carries only its header. FromObject reads "head" and ToObject
 * writes it back. A null or header-less pack leaves Header null, and Header must be set before
 * ToObject is called.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GrindItemAttrbuteResponse : Response
    {
        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GrindItemAttrbuteResponse FromObject(IDictionary<string, object> pack)
        {
            GrindItemAttrbuteResponse obj = new GrindItemAttrbuteResponse();

            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // The resulting dictionary always holds exactly one entry, under "head".
            pack.Add("head", this.Header.ToObject());
            return pack;
        }
    }
}
