/*
 * Converts the push-notification settings response, which has no payload besides the header, to
 * and from a dictionary.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SetPushNotificationEnablesResponse : Response
    {

		public SetPushNotificationEnablesResponse() : base()
		{
			
		}

		public static SetPushNotificationEnablesResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SetPushNotificationEnablesResponse();
			
			// Null input returns a new instance with Header unset, so ToObject on it needs Header
			// assigned first.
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
			
			pack.Add("head", Header.ToObject());
			
			return pack;
		}
    }
}
