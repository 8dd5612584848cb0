/*
 * Carries a currency amount and a one-byte flag beside the shared response header, and maps them
 * to and from a dictionary with keys "head", "a" and "b"; FromObject and ToObject use the same
 * keys, so a round trip keeps every value.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class EvolutionChipResponse : Response
    {
        public long meseta;
        public byte chipalreadyhave;
        public EvolutionChipResponse() : base()
        {
        }

        public static EvolutionChipResponse FromObject(IDictionary<string, object> pack)
        {
            EvolutionChipResponse dataInfo = new EvolutionChipResponse();
            if (pack == null)
            {
                return dataInfo;
            }

            string key;
            key = "head";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // The header is decoded by ResponseHeader.FromObject; a value under "head" that is
                // not a dictionary reaches it as null through the as cast.
                dataInfo.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.meseta = TypeConv.toLong(pack[key]);
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.chipalreadyhave = TypeConv.toByte(pack[key]);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            pack.Add("a", this.meseta);
            pack.Add("b", chipalreadyhave);
            return pack;
        }
    }
}
