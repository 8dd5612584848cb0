/*
 * Carries two strings from a version check, url under "a" and assetUrl under "b", next to the
 * "head" header, and converts them to and from a dictionary.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CheckVersionResponse : Response 
	{
		public string url;
		public string assetUrl;
		public CheckVersionResponse() 
		{
		}

		public static CheckVersionResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CheckVersionResponse();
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
				// These are direct string casts: a present non-string value throws, while a
				// missing key leaves the field null, and ToObject then writes that null back under
				// the key.
				retval.url = (string)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.assetUrl = (string)pack[key];
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.url );
			retval.Add("b", this.assetUrl );
			return retval;
		}
	}


}
