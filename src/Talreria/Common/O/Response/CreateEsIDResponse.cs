/*
 * Carries a single esID string under "a" with the "head" header, converting it to and from a
 * dictionary.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CreateEsIDResponse : Response 
	{
		public string esID;
		public CreateEsIDResponse() 
		{
		}

		public static CreateEsIDResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CreateEsIDResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The value is cast directly to string; when "a" is absent, esID stays null and
				// ToObject then writes "a" with a null value.
				retval.esID = (string)pack[key];
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.esID );
			return retval;
		}
	}


}
