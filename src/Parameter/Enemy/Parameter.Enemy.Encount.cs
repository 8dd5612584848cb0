/*
 * Serializable encounter record holding a party ID, a boss flag and enemy entries.
 */
using System;
using System.Collections.Generic;

namespace Parameter.Enemy
{
	[Serializable]
	public class Encount
	{
		public int EncountEnemyPartyID;

		public bool IsBossBattle;

		public List<Information> InformationList;
	}
}
