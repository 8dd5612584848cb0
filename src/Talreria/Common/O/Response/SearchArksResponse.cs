/*
 * Converts an arks search result, a list of SearchArksListParam rows under key "a", to and from a
 * dictionary. FromObject builds each row through SearchArksListParam.FromObject in wire order, and
 * ToObject turns the rows back into dictionaries.
 */
using System.Collections.Generic;

using Talreria.Common.O.Response;
using Talreria.Common.O.Friend;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SearchArksResponse : Response
    {
        //a 
        //検索リスト
		public List<SearchArksListParam> searchArksListParams;

		public SearchArksResponse() : base()
		{
			
		}

		public static SearchArksResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SearchArksResponse();
			
			if (pack == null) {
				return instance;
			}

			var key = "head";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				instance.Header = ResponseHeader.FromObject(pack[key] as IDictionary<string, object>);
			}
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.searchArksListParams = new List<SearchArksListParam>();
				for (var i=0; i<array.Count; i++)
				{
					// A non-dictionary element becomes null through the as-cast and is passed on
					// to SearchArksListParam.FromObject as such.
					instance.searchArksListParams.Add(SearchArksListParam.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// An empty list is written even when searchArksListParams is null, so "a" is always
			// present in the output and a null field does not round-trip as null.
			List<IDictionary<string, object>> infos0 = new List<IDictionary<string,object>>();
			if (searchArksListParams != null)
			{
				foreach (SearchArksListParam row in searchArksListParams)
				{
					infos0.Add(row.ToObject());
				}
			}
			pack.Add("a", infos0);
			
			return pack;
		}
    }
}
