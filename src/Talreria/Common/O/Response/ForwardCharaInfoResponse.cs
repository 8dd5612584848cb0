/*
 * Carries nothing but the shared response header: FromObject reads only "head" and ToObject writes
 * only "head", so a round trip keeps the header and nothing else.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class ForwardCharaInfoResponse : Response
    {
        public ForwardCharaInfoResponse() : base()
        {
        }

        public static ForwardCharaInfoResponse FromObject(IDictionary<string, object> pack)
        {
            ForwardCharaInfoResponse dataInfo = new ForwardCharaInfoResponse();
            if (pack == null)
            {
                // A null dictionary returns a new response whose Header is whatever the base
                // constructor sets.
                return dataInfo;
            }

            string key;
            key = "head";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // A header value that is not a dictionary reaches ResponseHeader.FromObject as
                // null.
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
