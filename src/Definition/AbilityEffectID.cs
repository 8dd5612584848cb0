namespace Definition
{
	/// <summary>
	/// 効果対象ID
	/// </summary>
	public enum AbilityEffectID{
		Min	= 0,
	//---------------
		Dummy =  Min,//!< 0:ダミー
		Target		 ,//!< 1:処理対象
		Field		 ,//!< 2:フィールド
		/// <summary>
		/// Count of IDs, not a valid target.
		/// </summary>
		Max	,		//!< 3:MAX値
	}
}
