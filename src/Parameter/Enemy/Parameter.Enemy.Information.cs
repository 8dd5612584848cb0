/*
 * Serializable enemy entry with original and current IDs, boost flag, form and level.
 */
using System;

namespace Parameter.Enemy
{
	[Serializable]
	public class Information
	{
		public uint EnemyIDOrigin;

		public uint EnemyID;

		public bool IsBoost;

		public int Form;

		public int Level;
	}
}
