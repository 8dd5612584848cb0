/*
 * Converts the gacha category listing: the header under "head", a list of GachaCategory under "a"
 * and a list of Bunner under "b". Each category expands into its full 37-key record through
 * GachaCategory.FromObject and ToObject. This makes the data nest three levels deep: the response,
 * each category, and the bonus and SP parameter lists inside each category.
 */
using System.Collections.Generic;
using System;
using MsgPack;
namespace Talreria.Common.O.Response
{
    public class GetGachaCategoryResponse : Talreria.Common.O.Response.Response
    {
        /// <summary>
        /// Null when "a" is absent. ToObject writes an empty list for null.
        /// </summary>
        public List<GachaCategory> gachaCategory;
        /// <summary>
        /// Filled from "b" through Bunner.FromObject and written back through Bunner.ToObject.
        /// </summary>
        public List<Bunner> bunners;
        
        public GetGachaCategoryResponse()
        {
        }
        
        public static Talreria.Common.O.Response.GetGachaCategoryResponse FromObject(
            IDictionary<string, object> pack)
        {
            Talreria.Common.O.Response.GetGachaCategoryResponse result =
                new Talreria.Common.O.Response.GetGachaCategoryResponse();
            if ((pack == null))
            {
                return result;
            }
            string key = "head";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                result.Header =
                    Talreria.Common.O.Response.ResponseHeader.FromObject((pack[key] as IDictionary<string, object>));
            }
            key = "a";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                // Elements are cast with as to a map before conversion.
                IList<object> result0 = (pack[key] as IList<object>);
                result.gachaCategory = new List<GachaCategory>();
                for (int index = 0; (index < result0.Count); index = (index + 1))
                {
                    // GachaCategory.FromObject returns a default category for a null argument, so
                    // a non-map element still adds an entry instead of being skipped.
                    result.gachaCategory.Add(GachaCategory.FromObject((result0[index] as IDictionary<string, object>)));
                }
            }
            key = "b";
            if ((pack.ContainsKey(key) && (pack[key] != null)))
            {
                IList<object> result1 = (pack[key] as IList<object>);
                result.bunners = new List<Bunner>();
                for (int i = 0; (i < result1.Count); i = (i + 1))
                {
                    result.bunners.Add(Bunner.FromObject((result1[i] as IDictionary<string, object>)));
                }
            }
            return result;
        }
        
        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // Always added, even when empty, so key "a" is present in every output.
            List<IDictionary<string, object>> result0 = new List<IDictionary<string, object>>();
            if ((gachaCategory != null))
            {
                foreach (GachaCategory result1 in gachaCategory)
                {
                    result0.Add(result1.ToObject());
                }
            }
            pack.Add("a", result0);
            // The same always-present rule holds for "b".
            List<IDictionary<string, object>> result2 = new List<IDictionary<string, object>>();
            if ((bunners != null))
            {
                foreach (Bunner result3 in bunners)
                {
                    result2.Add(result3.ToObject());
                }
            }
            pack.Add("b", result2);
            return pack;
        }
    }
}
