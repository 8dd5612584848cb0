/*
 * Holds small shared types: a serializable integer rectangle given by its left, top, right and
 * bottom edges, and white and black colors with zero alpha.
 */
using UnityEngine;

namespace Typedefine
{
	[System.Serializable]
	public class UV
	{
		public int left;

		public int top;

		public int right;

		public int bottom;

		public UV(int _l, int _t, int _r, int _b)
		{
			left = _l;
			top = _t;
			right = _r;
			bottom = _b;
		}
	}

	public static class Colors
	{
		public static readonly Color WhiteClear = new Color(1f, 1f, 1f, 0f);

		public static readonly Color BlackClear = new Color(0f, 0f, 0f, 0f);
	}
}
