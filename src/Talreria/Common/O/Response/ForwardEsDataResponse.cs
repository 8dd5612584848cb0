/*
 * Holds only the response header, decoding it from "head" in FromObject and writing it back under
 * "head" in ToObject; any other key in the input is ignored.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class ForwardEsDataResponse : Response
    {
        public ForwardEsDataResponse() : base()
        {
        }

        public static ForwardEsDataResponse FromObject(IDictionary<string, object> pack)
        {
            ForwardEsDataResponse dataInfo = new ForwardEsDataResponse();
            if (pack == null)
            {
                // With a null input the method returns a new instance rather than null, so callers
                // can read it without a null check.
                return dataInfo;
            }

            string key;
            key = "head";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            return pack;
        }
    }
}
