/*
 * Converts the send-mail response, which carries only the common header, to and from a dictionary
 * keyed "head".
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SendMailResponse : Response
    {

		public SendMailResponse() : base()
		{
			
		}

		public static SendMailResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SendMailResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			// Header.ToObject is called directly, so Header must be set before serializing.
			pack.Add("head", Header.ToObject());
			
			return pack;
		}
    }
}
