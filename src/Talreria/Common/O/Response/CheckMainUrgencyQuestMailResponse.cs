/*
 * Converts a response that carries only the shared header to and from a string-keyed dictionary,
 * with the header stored as a nested dictionary under "head".
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CheckMainUrgencyQuestMailResponse : Response 
	{
		public CheckMainUrgencyQuestMailResponse() 
		{
		}

		public static CheckMainUrgencyQuestMailResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CheckMainUrgencyQuestMailResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			// Header must be set before calling ToObject, since its own ToObject is called
			// directly.
			retval.Add("head", this.Header.ToObject() );
			return retval;
		}
	}


}
