/*
 * Converts the sale response, holding the meseta amount and a weaponoid story flag, to and from a
 * dictionary keyed "head", "a" and "b".
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SaleItemResponse : Response
    {
        //a 
        //メセタが加算された
        public long meseta;

        //b 
        //ウェポノイドの新ストーリーがあるか
        public bool isWeaponoidNewStory;

		public SaleItemResponse() : base()
		{
			
		}

		public static SaleItemResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SaleItemResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
            if (pack.ContainsKey(key) && pack[key] != null)
            {
                instance.meseta = TypeConv.toLong(pack[key]);
            }
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// This is a direct unboxing cast, so the value must already be a boxed bool or an
				// InvalidCastException is thrown; unlike "a", no TypeConv conversion is applied.
				instance.isWeaponoidNewStory = (bool)pack[key];
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// Fields are written unconditionally, so the defaults 0 and false appear in the output
			// even when FromObject never saw these keys.
			pack.Add("a", meseta);
			pack.Add("b", isWeaponoidNewStory);
			
			return pack;
		}
    }
}
