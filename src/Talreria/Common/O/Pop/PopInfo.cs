/*
 * Converts a popup between its pack form and its fields, with its pages nested as a list of
 * PopPage packs under d. FromObject and ToObject each hand every page to PopPage, so the page keys
 * are defined there.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Pop
{
	/// <summary>
	/// A popup as the server sends it: id, title, rule and its pages in order under "a" to "d".
	/// </summary>
	public class PopInfo
	{
		public int popID;
		public string title;
		public byte rule;
		public List<PopPage> pages;

		public PopInfo()
		{
		}

		public static PopInfo FromObject( IDictionary<string, object> pack )
		{
			var retval = new PopInfo();
			if ( pack == null ) return retval;
			string key;
			key = "a";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.popID = MsgPack.TypeConv.toInt(pack[key]);
			}
			key = "b";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// The title must arrive as a string; the direct cast throws InvalidCastException
				// for any other type.
				retval.title = (string)pack[key];
			}
			key = "c";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				retval.rule = MsgPack.TypeConv.toByte(pack[key]);
			}
			key = "d";
			if (pack.ContainsKey(key) && pack[key] != null)
			{
				// Pages are rebuilt in list order. An element that is not a string-keyed
				// dictionary becomes null through as, and PopPage.FromObject turns that into an
				// empty page.
				IList<object> list = pack[key] as IList<object>;
				retval.pages = new List<PopPage>();
				for (int i = 0; i < list.Count; i++)
				{
					retval.pages.Add(PopPage.FromObject(list[i] as IDictionary<string, object>));
				}
			}
			return retval;
		}

		public virtual IDictionary<string, object> ToObject() {
			IDictionary<string, object> retval = new Dictionary<string, object>();
			retval.Add("a", this.popID);
			retval.Add("b", this.title);
			retval.Add("c", this.rule);
			// d is always written, as an empty list when pages is null, so a round trip turns null
			// pages into an empty list.
			var list = new List<IDictionary<string, object>>();
			if (pages != null)
			{
				foreach (var page in pages)
				{
					list.Add(page.ToObject());
				}
			}
			retval.Add("d", list);
			return retval;
		}
	}
}
