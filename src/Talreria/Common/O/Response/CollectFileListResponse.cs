/*
 * Converts a collect-file listing response to and from a string-keyed dictionary. The sheets under
 * "a" are decoded one by one through CollectSheet.FromObject, and the counters, rewards and rate
 * under "b" to "i" are converted one scalar at a time. FromObject skips absent or null keys and
 * leaves defaults, while ToObject always writes every key, turning a null sheet list into an empty
 * one.
 */
using System.Collections.Generic;
using Talreria.Common.O;

namespace Talreria.Common.O.Response
{
	public class CollectFileListResponse : Response 
	{
		public List<Talreria.Common.O.CollectFile.CollectSheet> collectSheets;
		public int enableTime;
		public int maxTimes;
		public int remainTimes;
		/// <summary>
		/// exp and meseta are 64-bit and read with toLong, while the other counters are int;
		/// changing a field's type means changing its converter to match.
		/// </summary>
		public long exp;
		public long meseta;
		public int ac;
		public int rate;
		public string magnification;
		public CollectFileListResponse() 
		{
		}

		public static CollectFileListResponse
		FromObject( IDictionary<string, object> pack )
		{
			var retval = new CollectFileListResponse();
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
				// Expects a list of dictionaries; collectSheets gets a new list only when key "a"
				// is present and non-null.
				var arry = pack[key] as IList<object>;
				retval.collectSheets = new List<Talreria.Common.O.CollectFile.CollectSheet>();
				for ( int i = 0; i < arry.Count; i++) {
					retval.collectSheets.Add(Talreria.Common.O.CollectFile.CollectSheet.FromObject(arry[i] as IDictionary<string, object>) );
				}
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.enableTime = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.maxTimes = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.remainTimes = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "e";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.exp = MsgPack.TypeConv.toLong( pack[key] ) ;
			}
			key = "f";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.meseta = MsgPack.TypeConv.toLong( pack[key] ) ;
			}
			key = "g";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.ac = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "h";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.rate = MsgPack.TypeConv.toInt( pack[key] ) ;
			}
			key = "i";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// magnification is kept as a string, not a number, and is cast directly, so it
				// passes through unchanged in both directions.
				retval.magnification = (string)pack[key];
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			// The sheet list is built fresh on each call; with collectSheets null, key "a" is
			// still written, as an empty list.
			List<IDictionary<string, object>> array_collectSheets = new List<IDictionary<string, object>>();
			if (null != this.collectSheets) {
				foreach ( var val in this.collectSheets) {
					array_collectSheets.Add( val.ToObject () );
				}
			}
			retval.Add("a", array_collectSheets );
			retval.Add("b", this.enableTime );
			retval.Add("c", this.maxTimes );
			retval.Add("d", this.remainTimes );
			retval.Add("e", this.exp );
			retval.Add("f", this.meseta );
			retval.Add("g", this.ac );
			retval.Add("h", this.rate );
			retval.Add("i", this.magnification );
			return retval;
		}
	}


}
