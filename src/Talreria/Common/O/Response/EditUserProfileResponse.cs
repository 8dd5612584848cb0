/*
 * Maps a response with no fields of its own, reading and writing only the inherited Header under
 * "head"; ToObject expects Header to be set.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class EditUserProfileResponse : Response
	{
		public EditUserProfileResponse()
		{
		}
		
		public static EditUserProfileResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new EditUserProfileResponse ();
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("head", Header.ToObject());
			return pack;
		}
	}
}
