using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
	/// <summary>
	/// One tutorial category name under "a", as the lobby reply lists them.
	/// </summary>
	public class Category
	{
		public string category;

		public Category()
		{
		}

		public static Category FromObject( IDictionary<string, object> pack )
		{
			var retval = new Category();
			if ( pack == null ) return retval;
			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.category = (string)pack[key];
			}
			return retval;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("a", this.category);
			return retval;
		}
	}
}
