/*
 * Converts the age-for-purchase response, which holds nothing beyond the common header, between a
 * dictionary and a typed object.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SetAgeForPurchaseResponse : Response
    {

		public SetAgeForPurchaseResponse() : base()
		{
			
		}

		public static SetAgeForPurchaseResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SetAgeForPurchaseResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				// A "head" value that is not a dictionary reaches ResponseHeader.FromObject as
				// null through the as-cast.
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			
			return pack;
		}
    }
}
