/*
 * Holds a bonus's gachaCount and loopCount, the remainCount that ScrachList recomputes from them,
 * and its items.
 */
using System.Collections.Generic;
using Parameter.Item;

namespace Parameter.Scrach
{
	public class BonusParam
	{
		public int gachaCount;

		public int loopCount;

		public int remainCount;

		public List<CommonData> itemParam;
	}
}
