namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// クエスト期間ボーナス種別
	/// </summary>
	public enum PeriodBonusType : byte
	{
		/// <summary>
		/// 設定なし
		/// </summary>
		None         = 0,

		/// <summary>
		/// 経験値ブースト
		/// </summary>
		ExpBoost     = 1,

		/// <summary>
		/// メセタブースト
		/// </summary>
		MesetaBoost  = 2,

		/// <summary>
		/// ドロップブースト
		/// </summary>
		DropBoost    = 3,

		/// <summary>
		/// インシデントボスブースト
		/// </summary>
		IncidentBossBoost = 4,

		/// <summary>
		/// インシデントドロップブースト
		/// </summary>
		IncidentDropBoost = 5,
		/// <summary>
		/// ドライブ減少値減少ブースト
		/// </summary>
		DriveValueReduct = 6,
	};
}
