/*
 * Battle enums whose members mostly take implicit sequential values. Several end in a Max equal to
 * the count of entries before it, and -1, named None or Invalid, marks no value. Inserting a
 * member in the middle shifts every later number.
 */
namespace Definition
{
	public enum ArksClass
	{
		Min							= 0,
		//---------------------------
		Hunter						= Min,
		Ranger,
		Force,
		Fighter,
		Gunner,
		Techter,
		Braver,
		Bouncer,
		/// <summary>
		/// Max is 8, the count of classes from Hunter through Bouncer.
		/// </summary>
		Max,
		
		None						= -1,	///	  非存在
	}

	public enum AttackType
	{
		Attack						= 0,
		Technique,
		PhotonArts,
		Attack_PhotonArts,
	}

	public enum BattleCameraView
	{
		Near						= 0,
		LittleNear,
		LittleFar,
		Far,
		Max,

		/// <summary>
		/// Default aliases LittleNear, value 1, so it adds no entry and Max stays 4.
		/// </summary>
		Default						= LittleNear,
	}

	/// <summary>
	/// この値はバトルパラメーター.CSV の26列目に記載しており、
	/// サーバーから値を受け取っている為、変更の際はサーバー側も変更必要。
	/// </summary>
	public enum BattleEndID{
		Victory				= 0,//!<0:勝利時に終了する。
		VictoryRaid			,	//!<1:勝利時に終了する（ロビーでレイドバトル待合）
		TimeupFightOff		,	//!<2:時間切れで終了する。
		TimeupEscape		,	//!<3:制限時間切れ０秒で、逃げたら終了する
		Retire				,	//!<4:リタイアした時に終了する。
		Illegal				,	//!<5:異常発生した場合
		TowerQuestFailed	,	//!<6:タワークエスト失敗
		
		/// <summary>
		/// None at -1 lies outside the sent values 0 to 6.
		/// </summary>
		None				= -1,
	}
	/// <summary>
	/// 効果終了ID
	/// </summary>
	public enum EndTimingID{
		Min		= 0,

		//---------------
		Dummy	= Min,//!< 0:ダミー
		Instancy	,	//!< 1:即時発動のリストを表示
		TimeProgress ,	//!< 2:時間進行で終了する
		Damage		 ,	//!< 3:ダメージで終了する
		Move		 ,	//!< 4:移動
		CpEmpty		 ,	//!< 5:CP0
		Slide		 ,	//!< 6:
		Max	,			//!< 7
	}

	public enum BlockSpecialEfefectID{
			Min	= 0,

		//----------------------------------
		None = Min							,	//!< 0:特殊効果無し
		PlayerHPDot							,	//!< 1:プレイヤーのHPをDOT
		ResistNormalAttack					,	//!< 2:通常攻撃を無効化
		EnemyMaxDamageRestriction			,	//!< 3:敵の最大ダメージ制限
		EnemyDmageDisableBelowCertainValue	,	//!< 4:一定値以下の敵ダメージ無効化
		EnemyDamageOnlyDamageBombEffective	,	//!< 5:敵のダメージはダメージボムのみ効果あり
		DisableRecoverPlayerHP				,	//!< 6:プレイヤーのHP回復無効
		PlayerAttributeParameterDown		,	//!< 7:プレイヤー各属性ダウン
		DisablePlayerActiveChip				,	//!< 8:プレイヤーのアクティブチップ使用不可
		DisablePlayerSupportChip			,	//!< 9:プレイヤーのサポートチップ使用不可
		ForceAddPlyaerAbnormalStatus		,	//!< 10:プレイヤーへの状態異常付加の強制
		EnemyEffectiveAbnormal				,	//!< 11:エネミー側への状態異常有効
		PlayerReduceCP						,	//!< 12:プレイヤーのCP減少
		DamageBombEnhancement				,	//!< 13:ダメージボム効果増幅
		Max									,	//!< 14

		/// <summary>
		/// Invalid sits after Max at -1, so it never collides with an effect index.
		/// </summary>
		Invalid = -1							,
	}
	
	public enum BonusPanelTypeID{
		Min                 = 0,

		//---------------
		AttackUp            = Min,
		DefenseUp           ,
		HPMaxUp             ,
		CPMaxUp             ,
		AllPanelOpen        ,
		HPHalfRecover       ,
		HPFullRecover       ,
		CPRecoveryUP        ,
		AllAttributeUp   ,
		Max,

		None                = -1,
	}

	public enum CharacterType{
		Player				= 0,
		Friend				= 1,
	}

	public enum ChipDictionaryState{
		/// <summary>
		/// These values are explicit, so declaration order does not change them.
		/// </summary>
		NonDiscover = 0,				//!< 未発見
		Discover    = 1,				//!< 発見済み
		Seraphy     = 2,				//!< 最終階位
		ViewInfo    = 3,				//!< 詳細表示
	}
}
