/*
 * Maps a login response with two int numbers and a boolean to and from a dictionary keyed "a" to
 * "c", plus Header under "head". FromObject skips keys that are missing or null, and ToObject
 * writes all of them and expects Header to be set.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	public class EsLoginResponse : Response
	{
		public int userNo;
		public int charaNo;
		public bool isSetPassphrase;
		
		public EsLoginResponse()
		{
		}
		
		public static EsLoginResponse FromObject (IDictionary<string, object> pack)
		{
			var result = new EsLoginResponse ();
			if( pack == null) return result;
			
			string key;
			key = "head";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.Header = ResponseHeader.FromObject (pack [key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.userNo = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "b";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				result.charaNo = MsgPack.TypeConv.toInt (pack [key]);
			}
			key = "c";
			if (pack.ContainsKey (key) && (pack[key] != null)) {
				// A direct unbox, so "c" must hold a boxed bool; numbers are not accepted here.
				result.isSetPassphrase = (bool)pack [key];
			}
			return result;
		}
		
		public override IDictionary<string, object> ToObject ()
		{
			var pack = new Dictionary<string, object>();
			pack.Add("head", Header.ToObject());
			pack.Add("a",userNo);
			pack.Add("b",charaNo);
			pack.Add("c",isSetPassphrase);
			return pack;
		}
	}
}
