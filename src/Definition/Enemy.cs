/**
 * @file Enemy.cs
 * @brief 敵キャラ
 * @date 2017/08/29
 */
namespace Definition{
	/// <summary>
	/// 敵種族 // enemy race
	/// </summary>
	public enum EnemyRace {
		Min				= 0,
		//---------------------
		Darker			= Min,	// ダーカー・プロジェクト
		Native,					// 黎明の結晶「ネイティブ」
		Dragon,					// 神竜龍族のハンターたち
		Mecha,					// 機械生命体（聖機械）
		Dimensions,				// ω次元生物
		SpecialArks,			// 闇夜の鴉
		Chimera,				// 影絵の騎兵団
		ReconMachine,			// 王宮工業・第三研究施設
		TitanBlack,				// 遥か古代からの尖兵：チタン・ブラック
		/// <summary>
		/// Members count up from 0, so Max is the race count, 9. Loop from Min to below Max.
		/// </summary>
		Max,

		None			= -1,	// なし
	}

	/// <summary>
	/// Numbering starts at None = 0, unlike EnemyRace, where None is -1.
	/// </summary>
	public enum EnemyAnotherTypeCategory {
		None		= 0,
		Small		= 1,	//コ
		Large		= 2,	//○
		Brutality	= 3,	//☆
		Singular	= 4,	//●
		TypeC		= 5,	//C
		Unknown		= 6,	//？
		Dominater	= 7,	//D
	}
}
