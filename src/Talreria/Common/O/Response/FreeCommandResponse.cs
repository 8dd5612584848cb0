/*
 * Returns a list of numbers and a list of character items beside the response header. FromObject
 * builds the numbers with TypeConv.toLong per element and the items with
 * CharaItemCommon.FromObject per element; ToObject writes the numbers list as it is and the items
 * as an array of dictionaries.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class FreeCommandResponse : Response
    {
        public List<long> values;
        public List<Talreria.Common.O.Item.CharaItemCommon> charaItemCommons;
        public FreeCommandResponse() : base()
        {
        }

        public static FreeCommandResponse FromObject(IDictionary<string, object> pack)
        {
            FreeCommandResponse dataInfo = new FreeCommandResponse();
            if (pack == null)
            {
                return dataInfo;
            }

            string key;
            key = "head";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // "a" must hold a list; each element is converted on its own, so a list of three
                // entries yields three longs in the same order.
                var array = (pack[key] as IList<object>);
                dataInfo.values = new List<long>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.values.Add(TypeConv.toLong(array[i]));
                }
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                var array = (pack[key] as IList<object>);
                dataInfo.charaItemCommons = new List<Talreria.Common.O.Item.CharaItemCommon>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.charaItemCommons.Add(Talreria.Common.O.Item.CharaItemCommon.FromObject(array[i] as IDictionary<string, object>));
                }
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // The list object itself is stored, not a copy, so later changes to values show in the
            // returned dictionary, and a null values is written as null rather than as an empty
            // array.
            pack.Add("a", this.values);
            {
                var array = new List<IDictionary<string, object>>();
                // charaItemCommons, by contrast, becomes an empty array when null.
                if (this.charaItemCommons != null)
                {
                    foreach (var tmp in this.charaItemCommons)
                    {
                        array.Add(tmp.ToObject());
                    }
                }
                pack.Add("b", array);
            }
            return pack;
        }
    }
}
