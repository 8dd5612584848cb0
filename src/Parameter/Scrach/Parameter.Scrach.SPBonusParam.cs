/*
 * Wraps the BonusParam list that ScrachList uses as its SP bonus.
 */
using System.Collections.Generic;

namespace Parameter.Scrach
{
	public class SPBonusParam
	{
		public List<BonusParam> bonusList;
	}
}
