/*
 * Converts a banner between three fields and a dictionary keyed "a" to "c", skipping absent or
 * null keys on read and writing all three on write.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// A banner as the server sends it: image, link target and scene type under "a" to "c".
	/// </summary>
	public class Bunner
	{
		public string imageUrl;
		public string toUrl;
		public byte sceneType;

		public Bunner()
		{
		}

		public static Bunner FromObject( IDictionary<string, object> pack )
		{
			var retval = new Bunner();
			if ( pack == null ) return retval;
			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// A non-string value here throws InvalidCastException.
				retval.imageUrl = (string)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.toUrl = (string)pack[key];
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The value is narrowed through MsgPack.TypeConv.toByte, and ToObject writes it
				// back as a boxed byte.
				retval.sceneType = MsgPack.TypeConv.toByte(pack[key]);
			}
			return retval;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("a", this.imageUrl);
			retval.Add("b", this.toUrl);
			retval.Add("c", this.sceneType);
			return retval;
		}
	}
}
