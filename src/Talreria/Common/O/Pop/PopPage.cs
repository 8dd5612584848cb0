/*
 * Converts one popup page between its pack form and its three string fields, body, image and url,
 * at keys a, b and c.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Pop
{
	/// <summary>
	/// One page of a popup: body text, image and link under "a" to "c".
	/// </summary>
	public class PopPage
	{
		public string body;
		public string image;
		public string url;

		public PopPage()
		{
		}

		public static PopPage FromObject( IDictionary<string, object> pack )
		{
			var retval = new PopPage();
			if ( pack == null ) return retval;
			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Each value is cast directly, so a value that is not a string throws instead of
				// being skipped.
				retval.body = (string)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.image = (string)pack[key];
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.url = (string)pack[key];
			}
			return retval;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			// Null strings are written as null values. FromObject skips those, so they read back
			// as null.
			retval.Add("a", this.body);
			retval.Add("b", this.image);
			retval.Add("c", this.url);
			return retval;
		}
	}
}
