/*
 * Carries a header and a list of BoxGachaCategory entries, delegating each entry to
 * BoxGachaCategory.FromObject and ToObject when mapping to and from the dictionary.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// Reply to the box draw list: the categories under "a".
	/// </summary>
	public class GetBoxGachaCategoryResponse : Response
	{
		public List<BoxGachaCategory> boxGachaCategory;

		public GetBoxGachaCategoryResponse()
		{
		}

		public static GetBoxGachaCategoryResponse FromObject( IDictionary<string, object> pack )
		{
			var retval = new GetBoxGachaCategoryResponse();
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
				// A value under "a" that is not IList<object> becomes null here and list.Count
				// then throws NullReferenceException.
				IList<object> list = pack[key] as IList<object>;
				retval.boxGachaCategory = new List<BoxGachaCategory>();
				for (int i = 0; i < list.Count; i++)
				{
					// A non-dictionary element becomes null, and BoxGachaCategory.FromObject turns
					// null into a default-filled entry rather than skipping it.
					retval.boxGachaCategory.Add(BoxGachaCategory.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			return retval;
		}

		public override IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("head", this.Header.ToObject() );
			var list = new List<IDictionary<string, object>>();
			// When boxGachaCategory is null an empty list is still written under "a".
			if (boxGachaCategory != null)
			{
				foreach (var item in boxGachaCategory)
				{
					list.Add(item.ToObject());
				}
			}
			retval.Add("a", list);
			return retval;
		}
	}
}
