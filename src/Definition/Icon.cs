
/*
 * Numbers small-icon resources for items and drop icons. Both enums run from 0 with implicit
 * values, with Max counting the entries and None at -1.
 */
namespace Definition
{
	//小画像一覧リソースID
	public enum CommonIconID
	{
		Min					= 0,
	//-------------------
		Costume				= Min,
		PartsBody			,
		PartsArm			,
		PartsLeg			,
		WeaponHand			,
		WeaponSword			,
		WeaponWiredLance	,
		WeaponPartizan		,
		WeaponTwinDagger	,
		WeaponDoubleSaber	,
		WeaponKnuckle		,
		WeaponGunSlash		,
		WeaponAssaultRifle	,
		WeaponLauncher		,
		WeaponTwinMachineGun,
		WeaponRod			,
		WeaponTalis			,
		WeaponWand			,
		WeaponKatana		,
		WeaponBulletBow		,
		
		/// <summary>
		/// Add-on, pet, ring, stack and later entries follow the weapons with no gaps, so inserting
		/// an icon anywhere before Max renumbers everything after it.
		/// </summary>
		AddonRear			,
		AddonArm			,
		AddonLeg			,
		AddonSub			,
		WeaponJetBoots		,
		WeaponDualBlade		,
		WeaponTact			,
		
		PetCandy			,	//ペットのお菓子
		PetEgg				,	//卵
		
		RingL				,//リングＩＣＯＮ（左
		RingR				,//リングＩＣＯＮ（　右

		//StackIconGroup スタックするものは全部ここに入ります、XMLでいちいち指定しません
		StackRecovery		,
		StackBoost			,
		StackOrder			,
		StackRoomGoods		,
		StackTool			,
		StackTicket			,
		StackMagDevice		,

		StackMusicDisc		,//楽曲ディスク
		
		StackPass			,//パス

		Disc				,	//ディスク


		ACShopProduct	,			//!< ACショップ商品（キャラクターコスチュームとAC制服をあわせたもの）
		
		EsTicket,	//!< エアロシティエスカレーターチケット
		
		SuperTriggerKey,	  //!< スーパートリガーキー
		UltraTriggerKey,      //!< ウルトラトリガーキー
		
		EternalJewel,			//!< 永遠の宝石
		RappyMedal,			//!< ラッピーメダル
		
		Meseta,					//!<メセタ
		

		Max	,									///	48
		//
		//	便利値
		//	Utility
		//

		None				= -1,
	}

	public enum DropIconID
	{
		Min					= 0,
		//---------------------
		Meseta				= Min,
		Chip				,
		ItemGreen			,
		ItemRed				,
		ChipRare			,
		SwordNormal			,
		SwordRare			,
		SwordSuper			,
		AddonBodyNormal		,
		AddonBodyRare		,
		AddonBodySuper		,
		/// <summary>
		/// Max is 11, the number of drop icons.
		/// </summary>
		Max,

		None				= -1,
	}
}
