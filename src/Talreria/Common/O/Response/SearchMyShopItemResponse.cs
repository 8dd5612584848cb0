/*
 * Converts the my-shop item search response: a result count under "a" and a list of
 * SearchMyShopParam rows under "b". FromObject reads present, non-null keys only, and ToObject
 * always writes both keys.
 */
using System;
using System.Collections.Generic;

using Talreria.Common.O.Response;
using Talreria.Common.O.Shop;
using MsgPack;

namespace Talreria.Common.O.Response
{
    public class SearchMyShopItemResponse : Response
    {
        //a 
        //検索結果件数（マイショップ）
		public String searchCount;

        //b 
        //検索リスト（マイショップ）
		public List<SearchMyShopParam> searchMyShopParams;

		public SearchMyShopItemResponse() : base()
		{
			
		}

		public static SearchMyShopItemResponse FromObject(IDictionary<string, object> pack)
		{
			var instance = new SearchMyShopItemResponse();
			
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
				// The count is kept as text: the cast throws InvalidCastException for any other
				// type, such as an integer.
				instance.searchCount = (String)pack[key];
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null) 
			{
				var array = pack[key] as IList<object>;
				instance.searchMyShopParams = new List<SearchMyShopParam>();
				for (var i=0; i<array.Count; i++)
				{
					instance.searchMyShopParams.Add(SearchMyShopParam.FromObject(array[i] as IDictionary<string, object>));
				}
			}

			return instance;
		}


		public override IDictionary<string, object> ToObject()
		{
			IDictionary<string, object> pack = new Dictionary<string, object>();
			
			pack.Add("head", Header.ToObject());
			// A null searchCount is written as a null value under "a" rather than omitted.
			pack.Add("a", searchCount);
			// Rows are serialized through their own ToObject; a null list and a list with zero
			// rows both produce an empty list under "b".
			List<IDictionary<string, object>> infos1 = new List<IDictionary<string,object>>();
			if (searchMyShopParams != null)
			{
				foreach (SearchMyShopParam row in searchMyShopParams)
				{
					infos1.Add(row.ToObject());
				}
			}
			pack.Add("b", infos1);
			
			return pack;
		}
    }
}
