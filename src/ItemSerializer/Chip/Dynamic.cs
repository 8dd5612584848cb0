/*
 * Builds the per-chip runtime parameter either from a fixed dummy entry or from packed item data
 * plus master tables. SetupParameter and FriendSetupParameter take the same path for owned and
 * friend-party chips. They unpack bit fields from common.param0 and common.param3 with a shared
 * running offset. They look the ability up in the active table and then the support table, and
 * fetch its name from the active and then the support name texts. They then copy flags, levels,
 * weapon limits and class bonuses into a new Dynamic. A failed lookup is reported through
 * SystemError and leads to a null return.
 */
using Talreria.Common.O.Item;
using Contents.Regulation;
using Contents.Text;
using Parameter.Item;
using Parameter.Item.Chip;
using System;

/// <summary>
/// アイテム／動的パラメータクラス
/// </summary>
namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chipアイテム／動的パラメータセットアップ処理
	/// </summary>
	public static class Dynamic
	{
		/// <summary>
		/// ダミーテーブル
		/// </summary>
		private static readonly Parameter.Item.Chip.Dynamic[] DummyTable =
		new Parameter.Item.Chip.Dynamic[]
		{
			new Parameter.Item.Chip.Dynamic()
			{
				// This is the only dummy entry. InitializeParameter hands out this same instance,
				// so a change any caller makes to it is seen by every later caller. The weapon
				// limits from JetBoots onward and all bonus classes are not set here, so they keep
				// the values of a new Dynamic.
				Level               = 1,                          // 現在のチップレベル
				LevelExp            = 0,                          // 現在のチップレベルの経験値
				AbilityLevel        = 1,                          // 現在のチップアビリティのレベル
				IsMoblie            = true,                       // 装着/非装着けの設定
				AbilityID           = 50110,                      // 現在のチップに設定されているチップアビリティのID
				LevelNext          = 100,                         // 次のレベルにあげるのに必要な経験値
				ElementAdd         = 0,                           // チップレベルアップで加算させる元気の値
				HpAdd              = 0,                           // チップレベルアップで加算させるHPの値
				CpAdd              = 0,                           // チップレベルアップで加算させるTPの値
				AbilityGroupID      = 1,                // アビリティ群ID
				AbilityName         = "アビリティ",            // アビリティの名称
				AbilityMaxLevel     = 1,              // アビリティの最大レベル
				AbilityType         = 1,                  // 種別
				LimitWeaponGunSlash          = true, // 使用武器制限／ガンスラッシュ
				LimitWeaponSword             = true, // 使用武器制限／ソード
				LimitWeaponPartizan          = true, // 使用武器制限／パルチザン
				LimitWeaponWiredLance        = true, // 使用武器制限／ワイヤードランス
				LimitWeaponAssaultRifle      = true, // 使用武器制限／アサルトライフル
				LimitWeaponLauncher          = true, // 使用武器制限／ランチャー
				LimitWeaponRod               = true, // 使用武器制限／ロッド
				LimitWeaponTalis             = true, // 使用武器制限／タリス
				LimitWeaponKnuckle           = true, // 使用武器制限／ナックル
				LimitWeaponTwinDagger        = true, // 使用武器制限／ツインダガー
				LimitWeaponDoubleSaber       = true, // 使用武器制限／ダブルセイバー
				LimitWeaponWand              = true, // 使用武器制限／ワンド
				LimitWeaponTwinMachineGun    = true, // 使用武器制限／ツインマシンガン
				LimitWeaponKatana            = true, // 使用武器制限／カタナ
				LimitWeaponCompoundBow       = true, // 使用武器制限／コンパウンドボウ
				LimitWeaponUnarmed           = true, // 使用武器制限／素手
			},
		};

		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <param name="_dummyIndex">所得対象のインデックス</param>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.Dynamic InitializeParameter( int _dummyIndex )
		{
			// DummyTable holds only index 0. Any other index throws IndexOutOfRangeException at
			// the array read, before the null check, so the null branch is taken only if the entry
			// itself is null.
			Parameter.Item.Chip.Dynamic result = null;

			// 上で指定したダミーデータを選択する
			result = DummyTable[_dummyIndex];

			if( result == null )
			{
				// The value returned by IsCheck is ignored here, and null is returned after the
				// report either way.
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0330, "[Chip Dynamic DummyData] is NULL", true );
				return null;
			}

			return result;
		}

		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.Dynamic SetupParameter( CharaItemCommon common, ChipExParams param )
		{
			// result is allocated up front, but it is abandoned in favour of null when either
			// lookup below fails.
			Parameter.Item.Chip.Dynamic result = new Parameter.Item.Chip.Dynamic();

			// bitCal is the running bit offset that every GetBitSumMask call shares through ref.
			// Each call supplies only a field width, so the calls must stay in the same order as
			// the packed layout.
			int bitCal = 0;

			// param0
			ulong lockFlag     = Calc.GetBitSumMask( (ulong)common.param0, 1,  ref bitCal ); // ビット0：「ロック」状態
			// The widths are 1, 8, 32, 8, 1, 1 and 4. With the offset advancing by each width, as
			// the bit comments describe, the fields start at bits 0, 1, 9, 41, 49, 50 and 51 and
			// use 55 bits of param0 in all.
			ulong level        = Calc.GetBitSumMask( (ulong)common.param0, 8,  ref bitCal ); // ビット1-8：レベル（1-100）
			// levelExp is 32 bits wide. The later (int) cast runs unchecked by default and keeps
			// the bit pattern, so a stored value of 2^31 or more comes out negative.
			ulong levelExp     = Calc.GetBitSumMask( (ulong)common.param0, 32, ref bitCal ); // ビット9-40：経験値（0-）
			ulong abilityLevel = Calc.GetBitSumMask( (ulong)common.param0, 8,  ref bitCal ); // ビット41-48：アビリティレベル
			// The return value is discarded, and the call only moves bitCal past the spare bit.
			// Removing it would shift getEventFlag and friendShipLv down by one bit.
			Calc.GetBitSumMask( (ulong)common.param0, 1,  ref bitCal );                      // ビット49：空き
			ulong getEventFlag = Calc.GetBitSumMask( (ulong)common.param0, 1,  ref bitCal ); // ビット50：イベント取得時のフラグ
			ulong friendShipLv = Calc.GetBitSumMask( (ulong)common.param0, 4,  ref bitCal ); // ビット51-54：フレンドシップレベル

			// param3
			bitCal = 0;
			// bitCal was reset just above so that param3 is read from its own first bit. Widths 4,
			// 16, 16 and 16 place the fields at offsets 0, 4, 20 and 36, using 52 bits in all.
			ulong stageLv    = Calc.GetBitSumMask( (ulong)common.param3, 4,  ref bitCal ); // ビット1-4：習得スキルのステージ
			ulong relExp     = Calc.GetBitSumMask( (ulong)common.param3, 16, ref bitCal ); // ビット5-20：解放経験値
			ulong relExpMax  = Calc.GetBitSumMask( (ulong)common.param3, 16, ref bitCal ); // ビット21-36：解放経験値最大値
			ulong num        = Calc.GetBitSumMask( (ulong)common.param3, 16, ref bitCal ); // ビット37-52：所持数

			/*
			 * アビリティ名称、アビリティ最大レベル取得
			 */
			Contents.Regulation.Chip_AbilityParameter.Information			chipAbilityParameterInfo		= null;

			// アクティブパラメータ
			chipAbilityParameterInfo = Contents.Regulation.Database.GetInformation_ChipAbilityActiveParameter( (uint)param.abilityid );
			// The support table is consulted only when the active table has no entry, so an ID
			// present in both resolves to the active entry.
			if( chipAbilityParameterInfo == null )
			{
				// サポートパラメータ
				chipAbilityParameterInfo = Contents.Regulation.Database.GetInformation_ChipAbilitySupportParameter( (uint)param.abilityid );
			}

			// If IsCheck returns true for this failed condition, null is returned and no partly
			// built Dynamic reaches the caller.
			if( SystemError.IsCheck( chipAbilityParameterInfo != null, SystemErrorCode.UID.CODE_0331, "ItemNO[" + common.itemno + "]:Dynamic:Illegal chip ability parameter. [" + param.abilityid + "]", false ) )
			{
				return null;
			}
			
			/*
			 * チップ名称取得
			 */
			Contents.Text.Name.Information				chipTextInfo					= null;			

			// Names use the same active-then-support fallback keyed by the same ability ID. This
			// is independent of which table the parameter lookup matched.
			chipTextInfo = Contents.Text.Database.GetInformation_Name( Contents.TextID.CHIP_ABILITY_NAME_ACTIVE, param.abilityid );
			if( chipTextInfo == null )
			{
				chipTextInfo = Contents.Text.Database.GetInformation_Name( Contents.TextID.CHIP_ABILITY_NAME_SUPPORT, param.abilityid );
			}

			// Here the last IsCheck argument is false, whereas FriendSetupParameter passes true
			// for the matching checks.
			if( SystemError.IsCheck( chipTextInfo != null, SystemErrorCode.UID.CODE_0332, "ItemNO[" + common.itemno + "]:Illegal chip ability name. [" + param.abilityid + "]", false ) )
			{
				return null;
			}
			
			// IsLock and Favorite both come from the single lock bit, so they are always equal.
			// Only an exact value of 1 counts as set.
			result.IsLock             = ( lockFlag == 1 );							// 「ロック」フラグ
			result.Favorite           = ( lockFlag == 1 );							// お気に入りフラグ
			result.Level              = (int)level;									// 現在のチップレベル
			result.LevelExp           = (int)levelExp;								// 現在のチップレベルの経験値
			// This guard and the one below leave AbilityName and the master-derived fields unset
			// if a missing entry gets past the IsCheck branches.
			if( chipTextInfo != null )
			{
				result.AbilityName        = chipTextInfo.Name;							// アビリティの名称
			}
			// AbilityID keeps the chip's own ability ID from param, while AbilityGroupID below
			// takes the AbilityID of the master entry.
			result.AbilityID          = param.abilityid;							// 現在のチップに設定されているチップアビリティのID
			// Any positive ismobile marks the chip as equipped, and zero gives false.
			result.IsMoblie           = (common.ismobile > 0)? true : false;		// 装着/非装着けの設定
			result.AbilityLevel       = (int)abilityLevel;							// 現在のチップアビリティのレベル

			// GetEventFlag and FriendShipLv are assigned only inside this block, while StageLv
			// through Num below are set either way.
			if( chipAbilityParameterInfo != null )
			{
				result.AbilityGroupID      = chipAbilityParameterInfo.AbilityID;						// アビリティ群ID
				result.AbilityMaxLevel     = chipAbilityParameterInfo.MaxLV;							// アビリティの最大レベル
				result.AbilityType         = chipAbilityParameterInfo.Type;									// 種別
				// LimitWeapons must hold at least 22 entries and BonusClasses at least 14, or the
				// indexing throws IndexOutOfRangeException. Each index is tied to the weapon or
				// class named in its comment, so the master table order must match.
				result.LimitWeaponGunSlash          = chipAbilityParameterInfo.LimitWeapons[0];	// 使用武器制限／ガンスラッシュ
				result.LimitWeaponSword             = chipAbilityParameterInfo.LimitWeapons[1];	// 使用武器制限／ソード
				result.LimitWeaponPartizan          = chipAbilityParameterInfo.LimitWeapons[2];	// 使用武器制限／パルチザン
				result.LimitWeaponWiredLance        = chipAbilityParameterInfo.LimitWeapons[3];	// 使用武器制限／ワイヤードランス
				result.LimitWeaponAssaultRifle      = chipAbilityParameterInfo.LimitWeapons[4];	// 使用武器制限／アサルトライフル
				result.LimitWeaponLauncher          = chipAbilityParameterInfo.LimitWeapons[5];	// 使用武器制限／ランチャー
				result.LimitWeaponRod               = chipAbilityParameterInfo.LimitWeapons[6];	// 使用武器制限／ロッド
				result.LimitWeaponTalis             = chipAbilityParameterInfo.LimitWeapons[7];	// 使用武器制限／タリス
				result.LimitWeaponKnuckle           = chipAbilityParameterInfo.LimitWeapons[8];	// 使用武器制限／ナックル
				result.LimitWeaponTwinDagger        = chipAbilityParameterInfo.LimitWeapons[9];	// 使用武器制限／ツインダガー
				result.LimitWeaponDoubleSaber       = chipAbilityParameterInfo.LimitWeapons[10];	// 使用武器制限／ダブルセイバー
				result.LimitWeaponWand              = chipAbilityParameterInfo.LimitWeapons[11];	// 使用武器制限／ワンド
				result.LimitWeaponTwinMachineGun    = chipAbilityParameterInfo.LimitWeapons[12];	// 使用武器制限／ツインマシンガン
				result.LimitWeaponKatana            = chipAbilityParameterInfo.LimitWeapons[13];	// 使用武器制限／カタナ
				result.LimitWeaponCompoundBow       = chipAbilityParameterInfo.LimitWeapons[14];	// 使用武器制限／コンパウンドボウ
				result.LimitWeaponUnarmed           = chipAbilityParameterInfo.LimitWeapons[15];	// 使用武器制限／素手
				result.LimitWeaponJetBoots			= chipAbilityParameterInfo.LimitWeapons[16];	// 使用武器制限／ジェットブーツ
				result.LimitWeaponDualBlade			= chipAbilityParameterInfo.LimitWeapons[17];	// 使用武器制限／デュアルブレード
				result.LimitWeaponReserve3          = chipAbilityParameterInfo.LimitWeapons[18];	// 使用武器制限／指定無し
				result.LimitWeaponReserve4          = chipAbilityParameterInfo.LimitWeapons[19];	// 使用武器制限／指定無し
				result.LimitWeaponReserve5          = chipAbilityParameterInfo.LimitWeapons[20];	// 使用武器制限／指定無し
				result.LimitWeaponReserve6          = chipAbilityParameterInfo.LimitWeapons[21];	// 使用武器制限／指定無し

				result.BonusClassHunter         = chipAbilityParameterInfo.BonusClasses[0];		// ボーナス職業／ハンター
				result.BonusClassRanger         = chipAbilityParameterInfo.BonusClasses[1];		// ボーナス職業／レンジャー
				result.BonusClassForce          = chipAbilityParameterInfo.BonusClasses[2];		// ボーナス職業／フォース
				result.BonusClassFighter        = chipAbilityParameterInfo.BonusClasses[3];		// ボーナス職業／ファイター
				result.BonusClassGunner         = chipAbilityParameterInfo.BonusClasses[4];		// ボーナス職業／ガンナー
				result.BonusClassTechter        = chipAbilityParameterInfo.BonusClasses[5];		// ボーナス職業／テクター
				result.BonusClassBraver         = chipAbilityParameterInfo.BonusClasses[6];		// ボーナス職業／ブレイバー
				result.BonusClassBouncer        = chipAbilityParameterInfo.BonusClasses[7];		// ボーナス職業／バウンサー
				result.BonusClassReserve2       = chipAbilityParameterInfo.BonusClasses[8];		// ボーナス職業／指定無し
				result.BonusClassReserve3       = chipAbilityParameterInfo.BonusClasses[9];		// ボーナス職業／指定無し
				result.BonusClassReserve4       = chipAbilityParameterInfo.BonusClasses[10];	// ボーナス職業／指定無し
				result.BonusClassReserve5       = chipAbilityParameterInfo.BonusClasses[11];	// ボーナス職業／指定無し
				result.BonusClassReserve6       = chipAbilityParameterInfo.BonusClasses[12];	// ボーナス職業／指定無し
				result.BonusClassReserve7       = chipAbilityParameterInfo.BonusClasses[13];	// ボーナス職業／指定無し
				// getEventFlag is a one-bit field, so 0 and 1 are its only values and 1 maps to
				// true.
				result.GetEventFlag             = (getEventFlag == 1 )? true : false;			// イベント取得時のフラグ	
				// friendShipLv comes from a 4-bit field, so it ranges from 0 to 15.
				result.FriendShipLv             = (int)friendShipLv;							// フレンドシップレベル
			}

			// The param3 fields are copied whatever the ability lookup found. stageLv ranges from
			// 0 to 15, and each 16-bit field ranges from 0 to 65535, which fits in an int without
			// a sign change.
			result.StageLv           = (int)stageLv;			// 開放チップのステージ（５／２５）
			result.ReleaseExp        = (int)relExp;				// 解放経験値
			result.ReleaseExpMax     = (int)relExpMax;			// 解放経験値最大値
			result.Num               = (int)num;				// 所持数

			return result;
		}
		
		/// <summary>
		///	マスタパラメータからのパラメータ作成(フレンドパーティ用) 2012.4.25
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.Dynamic FriendSetupParameter( FriendItemCommon common, FriendChipExParams param )
		{
			// This follows the same unpacking and lookups as SetupParameter, but for
			// FriendItemCommon and FriendChipExParams. The assignments below have no null guards,
			// so a null chipAbilityParameterInfo or chipTextInfo reaching them would throw
			// NullReferenceException.
			Parameter.Item.Chip.Dynamic result = new Parameter.Item.Chip.Dynamic();

			int bitCal = 0;

			// param0
			ulong lockFlag     = Calc.GetBitSumMask( (ulong)common.param0, 1,  ref bitCal ); // ビット0：「ロック」状態
			// The layout is identical to the param0 fields in SetupParameter, so a change to the
			// packing must be made in both methods.
			ulong level        = Calc.GetBitSumMask( (ulong)common.param0, 8,  ref bitCal ); // ビット1-8：レベル（1-100）
			ulong levelExp     = Calc.GetBitSumMask( (ulong)common.param0, 32, ref bitCal ); // ビット9-40：経験値（0-）
			ulong abilityLevel = Calc.GetBitSumMask( (ulong)common.param0, 8,  ref bitCal ); // ビット41-48：アビリティレベル
			Calc.GetBitSumMask( (ulong)common.param0, 1,  ref bitCal );                      // ビット49：空き
			ulong getEventFlag = Calc.GetBitSumMask( (ulong)common.param0, 1,  ref bitCal ); // ビット50：イベント取得時のフラグ
			ulong friendShipLv = Calc.GetBitSumMask( (ulong)common.param0, 4,  ref bitCal ); // ビット51-54：フレンドシップレベル

			// param3
			bitCal = 0;
			// bitCal was reset above, and this param3 layout mirrors SetupParameter: offsets 0, 4,
			// 20 and 36 with widths 4, 16, 16 and 16.
			ulong stageLv    = Calc.GetBitSumMask( (ulong)common.param3, 4,  ref bitCal ); // ビット1-4：習得スキルのステージ
			ulong relExp     = Calc.GetBitSumMask( (ulong)common.param3, 16, ref bitCal ); // ビット5-20：解放経験値
			ulong relExpMax  = Calc.GetBitSumMask( (ulong)common.param3, 16, ref bitCal ); // ビット21-36：解放経験値最大値
			ulong num        = Calc.GetBitSumMask( (ulong)common.param3, 16, ref bitCal ); // ビット37-52：所持数
			/*
			 * アビリティ名称、アビリティ最大レベル取得
			 */
			Contents.Regulation.Chip_AbilityParameter.Information chipAbilityParameterInfo = null;

			// アクティブパラメータ
			chipAbilityParameterInfo = Contents.Regulation.Database.GetInformation_ChipAbilityActiveParameter( (uint)param.abilityid );
			if( chipAbilityParameterInfo == null )
			{
				// サポートパラメータ
				chipAbilityParameterInfo = Contents.Regulation.Database.GetInformation_ChipAbilitySupportParameter( (uint)param.abilityid );
			}

			// Error codes CODE_0333 here and CODE_0334 below separate friend-party failures from
			// CODE_0331 and CODE_0332 in SetupParameter.
			if( SystemError.IsCheck( chipAbilityParameterInfo != null, SystemErrorCode.UID.CODE_0333, "ItemNO[" + common.itemno + "]:Dynamic:Illegal chip ability parameter. [" + param.abilityid + "]", true ) )
			{
				return null;
			}
			
			/*
			 * チップ名称取得
			 */
			Contents.Text.Name.Information chipTextInfo = null;			
			
			chipTextInfo = Contents.Text.Database.GetInformation_Name( Contents.TextID.CHIP_ABILITY_NAME_ACTIVE, param.abilityid );
			if( chipTextInfo == null )
			{
				chipTextInfo = Contents.Text.Database.GetInformation_Name( Contents.TextID.CHIP_ABILITY_NAME_SUPPORT, param.abilityid );
			}
			
			if( SystemError.IsCheck( chipTextInfo != null, SystemErrorCode.UID.CODE_0334, "ItemNO[" + common.itemno + "]:Illegal chip ability name. [" + param.abilityid + "]", true ) )
			{
				return null;
			}
			
			// Unlike SetupParameter, this path reads chipTextInfo.Name directly and sets
			// GetEventFlag and FriendShipLv unconditionally.
			result.IsLock             = ( lockFlag == 1 );							// 「ロック」フラグ
			result.Favorite           = ( lockFlag == 1 );							// お気に入りフラグ
			result.Level              = (int)level;									// 現在のチップレベル
			result.LevelExp           = (int)levelExp;								// 現在のチップレベルの経験値
			result.AbilityID          = param.abilityid;							// 現在のチップに設定されているチップアビリティのID
			result.IsMoblie           = (common.ismobile > 0)? true : false;		// 装着/非装着けの設定
			result.AbilityLevel       = (int)abilityLevel;							// 現在のチップアビリティのレベル
			result.AbilityGroupID     = chipAbilityParameterInfo.AbilityID;			// アビリティ群ID
			result.AbilityName        = chipTextInfo.Name;							// アビリティの名称
			result.AbilityMaxLevel    = chipAbilityParameterInfo.MaxLV;				// アビリティの最大レベル
			result.AbilityType        = chipAbilityParameterInfo.Type;				// 種別
			// The index-to-weapon and index-to-class mapping is the same as in SetupParameter,
			// with the same minimum lengths of 22 and 14.
			result.LimitWeaponGunSlash          = chipAbilityParameterInfo.LimitWeapons[0];	// 使用武器制限／ガンスラッシュ
			result.LimitWeaponSword             = chipAbilityParameterInfo.LimitWeapons[1];	// 使用武器制限／ソード
			result.LimitWeaponPartizan          = chipAbilityParameterInfo.LimitWeapons[2];	// 使用武器制限／パルチザン
			result.LimitWeaponWiredLance        = chipAbilityParameterInfo.LimitWeapons[3];	// 使用武器制限／ワイヤードランス
			result.LimitWeaponAssaultRifle      = chipAbilityParameterInfo.LimitWeapons[4];	// 使用武器制限／アサルトライフル
			result.LimitWeaponLauncher          = chipAbilityParameterInfo.LimitWeapons[5];	// 使用武器制限／ランチャー
			result.LimitWeaponRod               = chipAbilityParameterInfo.LimitWeapons[6];	// 使用武器制限／ロッド
			result.LimitWeaponTalis             = chipAbilityParameterInfo.LimitWeapons[7];	// 使用武器制限／タリス
			result.LimitWeaponKnuckle           = chipAbilityParameterInfo.LimitWeapons[8];	// 使用武器制限／ナックル
			result.LimitWeaponTwinDagger        = chipAbilityParameterInfo.LimitWeapons[9];	// 使用武器制限／ツインダガー
			result.LimitWeaponDoubleSaber       = chipAbilityParameterInfo.LimitWeapons[10];	// 使用武器制限／ダブルセイバー
			result.LimitWeaponWand              = chipAbilityParameterInfo.LimitWeapons[11];	// 使用武器制限／ワンド
			result.LimitWeaponTwinMachineGun    = chipAbilityParameterInfo.LimitWeapons[12];	// 使用武器制限／ツインマシンガン
			result.LimitWeaponKatana            = chipAbilityParameterInfo.LimitWeapons[13];	// 使用武器制限／カタナ
			result.LimitWeaponCompoundBow       = chipAbilityParameterInfo.LimitWeapons[14];	// 使用武器制限／コンパウンドボウ
			result.LimitWeaponUnarmed           = chipAbilityParameterInfo.LimitWeapons[15];	// 使用武器制限／素手
			result.LimitWeaponJetBoots			= chipAbilityParameterInfo.LimitWeapons[16];	// 使用武器制限／ジェットブーツ
			result.LimitWeaponDualBlade			= chipAbilityParameterInfo.LimitWeapons[17];	// 使用武器制限／デュアルブレード
			result.LimitWeaponReserve3          = chipAbilityParameterInfo.LimitWeapons[18];	// 使用武器制限／指定無し
			result.LimitWeaponReserve4          = chipAbilityParameterInfo.LimitWeapons[19];	// 使用武器制限／指定無し
			result.LimitWeaponReserve5          = chipAbilityParameterInfo.LimitWeapons[20];	// 使用武器制限／指定無し
			result.LimitWeaponReserve6          = chipAbilityParameterInfo.LimitWeapons[21];	// 使用武器制限／指定無し
		
			result.BonusClassHunter         = chipAbilityParameterInfo.BonusClasses[0];		// ボーナス職業／ハンター
			result.BonusClassRanger         = chipAbilityParameterInfo.BonusClasses[1];		// ボーナス職業／レンジャー
			result.BonusClassForce          = chipAbilityParameterInfo.BonusClasses[2];		// ボーナス職業／フォース
			result.BonusClassFighter        = chipAbilityParameterInfo.BonusClasses[3];		// ボーナス職業／ファイター
			result.BonusClassGunner         = chipAbilityParameterInfo.BonusClasses[4];		// ボーナス職業／ガンナー
			result.BonusClassTechter        = chipAbilityParameterInfo.BonusClasses[5];		// ボーナス職業／テクター
			result.BonusClassBraver         = chipAbilityParameterInfo.BonusClasses[6];		// ボーナス職業／ブレイバー
			result.BonusClassBouncer        = chipAbilityParameterInfo.BonusClasses[7];		// ボーナス職業／バウンサー
			result.BonusClassReserve2       = chipAbilityParameterInfo.BonusClasses[8];		// ボーナス職業／指定無し
			result.BonusClassReserve3       = chipAbilityParameterInfo.BonusClasses[9];		// ボーナス職業／指定無し
			result.BonusClassReserve4       = chipAbilityParameterInfo.BonusClasses[10];	// ボーナス職業／指定無し
			result.BonusClassReserve5       = chipAbilityParameterInfo.BonusClasses[11];	// ボーナス職業／指定無し
			result.BonusClassReserve6       = chipAbilityParameterInfo.BonusClasses[12];	// ボーナス職業／指定無し
			result.BonusClassReserve7       = chipAbilityParameterInfo.BonusClasses[13];	// ボーナス職業／指定無し
			result.GetEventFlag       = (getEventFlag == 1 )? true : false;			// イベント取得時のフラグ	
			result.FriendShipLv       = (int)friendShipLv;							// フレンドシップレベル
			result.StageLv            = (int)stageLv;								// 開放チップのステージ（５／２５）
			result.ReleaseExp         = (int)relExp;								// 解放経験値
			result.ReleaseExpMax      = (int)relExpMax;								// 解放経験値最大値
			result.Num                = (int)num;									// 所持数
			
			return result;
		}
	}
}
