/*
 * Converts the set-pass-phrase response, header only, between its dictionary form under key "head"
 * and a typed instance.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SetPassPhraseResponse : Response
    {

		public SetPassPhraseResponse() : base()
		{
			
		}

		public static SetPassPhraseResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SetPassPhraseResponse();
			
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
			
			// The output contains only "head"; any other keys in the pack read by FromObject are
			// dropped.
			pack.Add("head", Header.ToObject());
			
			return pack;
		}
    }
}
