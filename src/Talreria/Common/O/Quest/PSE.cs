namespace Talreria.Common.O.Quest
{
	/// <summary>
	/// エリアギミック：PSE種別
	/// </summary>
	public enum PSE : byte
	{
		/// <summary>
		/// 設定無し
		/// </summary>
		None = 0,
		/// <summary>
		/// 攻撃力ブーストPSE(パネルシーンの第二引数に属性が渡される：0x00～0x06)
		/// </summary>
		AttackBoost = 1,
		/// <summary>
		/// 防御力ブーストPSE(パネルシーンの第二引数に属性が渡される：0x00～0x06)
		/// </summary>
		DiffenceBoost = 2,
		/// <summary>
		/// CP回復速度アップPS
		/// </summary>
		CPHealSpeedUp = 3,
		/// <summary>
		/// フレンド攻撃力上昇(エリアギミック：EPE　終了まで効果続きます)
		/// </summary>
		FriendAttakBoost = 4,
	}
}
