/*
 * Converts a web-page URL result between its dictionary form and a typed object. FromObject reads
 * the header from "head" and the URL from "a", and ToObject writes both back under the same keys,
 * so the two methods must stay in step.
 */
using System.Collections.Generic;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class GetWebPageURLResponse : Response
    {
        /// <summary>URL</summary>
        public string url;

        /// <summary>
        /// オブジェクトからインスタンスを構築する
        /// </summary>
        /// <param name="pack">パラメータを含むディクショナリ</param>
        /// <returns>インスタンス</returns>
        public static GetWebPageURLResponse FromObject(IDictionary<string, object> pack)
        {
            GetWebPageURLResponse obj = new GetWebPageURLResponse();

            // A null pack yields an instance whose Header and url are both null.
            if (pack == null)
            {
                return obj;
            }
            
            string key;

            key = "head"; if (pack.ContainsKey(key) && pack[key] != null) { obj.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>); }
            // The direct cast expects the value under "a" to be a string.
            key = "a"; if (pack.ContainsKey(key) && pack[key] != null) { obj.url = (string)pack[key]; }
            return obj;
        }

        /// <summary>
        /// 値のディクショナリを取得する
        /// </summary>
        /// <returns>値のディクショナリ</returns>
        public override IDictionary<string, object> ToObject()
        {
            var pack = new Dictionary<string, object>();
            // Header must be set before this call, because it is dereferenced without a check.
            pack.Add("head", this.Header.ToObject());
            pack.Add("a", url);
            return pack;
        }
    }
}
