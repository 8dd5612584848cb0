/*
 * Serializes a response that only has a header to a "head"-keyed dictionary and parses it back.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class AddiACResponse : Response
	{
		public AddiACResponse()
		{
		}

		public static AddiACResponse FromObject( IDictionary<string, object> pack )
		{
			var retval = new AddiACResponse();
			if ( pack == null ) return retval;
			string key;
			key = "head";
			// Only "head" is read; other keys are ignored.
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			return retval;
		}

		/// <summary>
		/// Set Header first: calling Header.ToObject on null throws NullReferenceException.
		/// </summary>
		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			return retval;
		}
	}
}
