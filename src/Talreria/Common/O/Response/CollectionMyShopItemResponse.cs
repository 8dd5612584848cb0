/*
 * Converts a response that returns a single meseta amount under "a", alongside "head", to and from
 * a dictionary.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CollectionMyShopItemResponse : Response 
	{
		public long meseta;
		public CollectionMyShopItemResponse() 
		{
		}

		public static CollectionMyShopItemResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CollectionMyShopItemResponse();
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
				// meseta is 64-bit, so it is read through toLong; a missing key leaves it at 0,
				// which ToObject writes back as 0 rather than leaving the key out.
				retval.meseta = MsgPack.TypeConv.toLong( pack[key] ) ;
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.meseta );
			return retval;
		}
	}


}
