/*
 * Converts a monthly purchase-check response between typed fields and a dictionary: "head", then
 * "a" for the isOver flag and "b" and "c" for this month's paid and maximum amounts. Missing or
 * null keys leave false or 0.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CheckPurchasedACByMonthResponse : Response 
	{
		public bool isOver;
		public int payThisMonth;
		public int maxThisMonth;
		public CheckPurchasedACByMonthResponse() 
		{
		}

		public static CheckPurchasedACByMonthResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CheckPurchasedACByMonthResponse();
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
				// Unlike the numeric keys, "a" is cast straight to bool, so the stored value must
				// already be a boolean or the cast throws InvalidCastException.
				retval.isOver = (bool)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.payThisMonth = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.maxThisMonth = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			retval.Add("a", this.isOver );
			retval.Add("b", this.payThisMonth );
			retval.Add("c", this.maxThisMonth );
			return retval;
		}
	}


}
