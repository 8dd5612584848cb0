/*
 * Builds a default enemy Information record without reading any input: both IDs are zero, boost is
 * off, form is 0 and level is 1.
 */
using Contents.Regulation;
using Contents.Text;
using Parameter.Enemy;

namespace EnemySerializer
{
	public static class Information
	{
		public static Parameter.Enemy.Information InitializeParameter()
		{
			Parameter.Enemy.Information information = new Parameter.Enemy.Information();
			information.EnemyIDOrigin = 0u;
			information.EnemyID = 0u;
			information.IsBoost = false;
			information.Form = 0;
			information.Level = 1;
			return information;
		}
	}
}
