/*
 * Describes a list of expedition counters plus timing and round figures, and converts it to and
 * from a dictionary keyed "head" and "a" through "e". The counter list is decoded element by
 * element through ExpeditionCounterInfo.FromObject and encoded through each element's ToObject, so
 * nested entries become nested dictionaries. Scalar fields are read only when their key is present
 * and non-null, otherwise they stay zero.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class ExpeditionListResponse : Response
    {
        public List<Talreria.Common.O.Quest.ExpeditionCounterInfo> expeditionCounterInfo;
        public int enableTime;
        public int roundMax;
        public int round;
        public byte restBonusCount;
        public ExpeditionListResponse() : base()
        {
        }

        public static ExpeditionListResponse FromObject(IDictionary<string, object> pack)
        {
            ExpeditionListResponse dataInfo = new ExpeditionListResponse();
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
                // The value under "a" is expected to be a list; each element is passed to
                // ExpeditionCounterInfo.FromObject as a dictionary, or as null if it is not one.
                var array = (pack[key] as IList<object>);
                // A fresh list is built only when "a" is present, so a missing key leaves
                // expeditionCounterInfo null while an empty array yields an empty list.
                dataInfo.expeditionCounterInfo = new List<Talreria.Common.O.Quest.ExpeditionCounterInfo>();
                for (int i=0; i<array.Count; i++)
                {
                    dataInfo.expeditionCounterInfo.Add(Talreria.Common.O.Quest.ExpeditionCounterInfo.FromObject(array[i] as IDictionary<string, object>));
                }
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.enableTime = TypeConv.toInt(pack[key]);
            }

            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.roundMax = TypeConv.toInt(pack[key]);
            }

            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.round = TypeConv.toInt(pack[key]);
            }

            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.restBonusCount = TypeConv.toByte(pack[key]);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            {
                // A null expeditionCounterInfo is written as an empty array, so after a round trip
                // the field comes back as an empty list rather than null.
                var array = new List<IDictionary<string, object>>();
                if (this.expeditionCounterInfo != null)
                {
                    foreach (var tmp in this.expeditionCounterInfo)
                    {
                        array.Add(tmp.ToObject());
                    }
                }
                pack.Add("a", array);
            }
            pack.Add("b", this.enableTime);
            pack.Add("c", this.roundMax);
            pack.Add("d", this.round);
            pack.Add("e", this.restBonusCount);
            return pack;
        }
    }
}
