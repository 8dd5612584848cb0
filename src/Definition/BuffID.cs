namespace Definition
{
	///  バフのID
	///  表の順番と一致するようにID入れています
	public enum BuffID{
		Min	= 0,
	//---------------
		None        = Min,	///	しない
		PowerUP		,	//!	（効果：）仲間の攻撃力アップ
		DefenseUP	,	//!	（効果：）仲間の防御力アップ
		CPRecoveryUP,	//!	（効果：）CP回復速度アップ
		FriendPowerUP,	//!	（効果：自分以外）仲間の攻撃力アップ
		/// <summary>
		/// Max counts None too, so real buffs run from PowerUP up to below Max.
		/// </summary>
		Max			,	//!	5
	}
}
