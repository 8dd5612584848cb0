namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// ボーナスパネル種別ID
    /// </summary>
	public enum BonusPanelTypeID : int
	{
        /// <summary>
        /// 攻撃力アップ
        /// </summary>
		AttackUp,

        /// <summary>
        /// 防御力アップ
        /// </summary>
		DefenseUp,

        /// <summary>
        /// HPMAXアップ
        /// </summary>
		HPMaxUp,

        /// <summary>
        /// CPMAXアップ
        /// </summary>
		CPMaxUp,

        /// <summary>
        /// ボーナスパネル全開放
        /// </summary>
		AllPanelOpen,

        /// <summary>
        /// HP半分回復
        /// </summary>
		HPHalfRecover,

        /// <summary>
        /// HP全回復
        /// </summary>
		HPFullRecover,

        /// <summary>
        /// CP回復速度アップ
        /// </summary>
		CPRecoveryUP,

        /// <summary>
        /// 7属性全アップ
        /// </summary>
		AllAttributeUp,

        /// <summary>
		/// ボーナスパネル種別の最大
		/// </summary>
		Max,

		/// <summary>
		/// 無し
		/// </summary> 
		None = -1
	}
}
