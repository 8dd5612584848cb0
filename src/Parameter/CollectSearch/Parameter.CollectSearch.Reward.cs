/*
 * Holds the outcome of a collection search: required-item lists, exp, meseta, ac, round and result
 * flags.
 */
using System.Collections.Generic;
using Talreria.Common.O.CollectFile;

namespace Parameter.CollectSearch
{
	public class Reward
	{
		public List<RequiredItem> preRequiredItems;

		public List<RequiredItem> newRequiredItems;

		public int exp;

		public int meseta;

		public int ac;

		public int round;

		public bool isGreatSuccess;

		public bool isRetryable;

		public bool isLevelUp;

		public bool bSE;

		/// <summary>
		/// Both lists start empty rather than null. round is never set here, so it keeps its
		/// default of 0.
		/// </summary>
		public Reward()
		{
			preRequiredItems = new List<RequiredItem>();
			newRequiredItems = new List<RequiredItem>();
			exp = 0;
			meseta = 0;
			ac = 0;
			isGreatSuccess = false;
			isRetryable = false;
			isLevelUp = false;
			bSE = false;
		}
	}
}
