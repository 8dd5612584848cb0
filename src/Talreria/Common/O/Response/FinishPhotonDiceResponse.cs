/*
 * Reports the end of a photon dice round: leisure info, the next challenger, the result, an
 * updated coin count and a daily order state, converted to and from a dictionary with keys "head"
 * and "a" to "e". Each nested object is encoded by its own ToObject and, when not null, paired
 * with a key of the same letter plus "0" holding its runtime type name. FromObject reads only the
 * lettered keys and builds each nested object from its declared type.
 */
using System.Collections;
using System.Collections.Generic;
using MsgPack;
using Talreria.Common;

namespace Talreria.Common.O.Response
{
    public class FinishPhotonDiceResponse : Response
    {
        public Talreria.Common.O.Leisure.LeisureInfo leisureInfo;
        public Talreria.Common.O.Leisure.PhotonDiceChallenger nextChallenger;
        public Talreria.Common.O.Leisure.PhotonDiceResult result;
        public int updRappyCoin;
        public Talreria.Common.O.DailyOrder.DailyOrderState dailyOrderState;
        public FinishPhotonDiceResponse() : base()
        {
        }

        public static FinishPhotonDiceResponse FromObject(IDictionary<string, object> pack)
        {
            FinishPhotonDiceResponse dataInfo = new FinishPhotonDiceResponse();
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
                // A missing or null "a" leaves leisureInfo null; the same holds for "b", "c" and
                // "e", since the constructor sets no defaults.
                dataInfo.leisureInfo = Talreria.Common.O.Leisure.LeisureInfo.FromObject(pack[key] as IDictionary<string, object>);
            }

            key = "b";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.nextChallenger = Talreria.Common.O.Leisure.PhotonDiceChallenger.FromObject(pack[key] as IDictionary<string, object>);
            }

            key = "c";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.result = Talreria.Common.O.Leisure.PhotonDiceResult.FromObject(pack[key] as IDictionary<string, object>);
            }

            key = "d";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                // updRappyCoin is the only plain number in the payload; ToObject writes it on
                // every call, and a dictionary decoded without "d" leaves it at zero.
                dataInfo.updRappyCoin = TypeConv.toInt(pack[key]);
            }

            key = "e";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                dataInfo.dailyOrderState = Talreria.Common.O.DailyOrder.DailyOrderState.FromObject(pack[key] as IDictionary<string, object>);
            }
            
            return dataInfo;
        }

        public override IDictionary<string, object> ToObject()
        {
            IDictionary<string, object> pack = new Dictionary<string, object>();
            pack.Add("head", Header.ToObject());
            // Both the payload and its type name are skipped for a null field, so "a" and "a0"
            // appear together or not at all; the same pairing holds for b/b0, c/c0 and e/e0.
            if (this.leisureInfo != null)
            {
                pack.Add("a", this.leisureInfo.ToObject());
            }

            if (this.leisureInfo != null)
            {
                pack.Add("a0", this.leisureInfo.GetType().Name);
            }

            if (this.nextChallenger != null)
            {
                pack.Add("b", this.nextChallenger.ToObject());
            }

            if (this.nextChallenger != null)
            {
                pack.Add("b0", this.nextChallenger.GetType().Name);
            }

            if (this.result != null)
            {
                pack.Add("c", this.result.ToObject());
            }

            if (this.result != null)
            {
                pack.Add("c0", this.result.GetType().Name);
            }

            pack.Add("d", this.updRappyCoin);
            if (this.dailyOrderState != null)
            {
                pack.Add("e", this.dailyOrderState.ToObject());
            }

            if (this.dailyOrderState != null)
            {
                pack.Add("e0", this.dailyOrderState.GetType().Name);
            }

            return pack;
        }
    }
}
