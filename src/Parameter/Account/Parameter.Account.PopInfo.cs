/*
 * Describes a popup by ID, title and rule byte, with its list of pages.
 */
using System.Collections.Generic;

namespace Parameter.Account
{
	public class PopInfo
	{
		public int popID;

		public string title;

		public byte rule;

		public List<PopPage> pages;
	}
}
