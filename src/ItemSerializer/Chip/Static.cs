/*
 * Produces a chip ability's static parameter from the ability master table or from a shared
 * one-entry dummy. The parameter covers CP cost, set and end conditions, cool time, target, and
 * function and boost parameters. SetupParameter and FriendSetupParameter are identical apart from
 * their input types and error codes. Each looks the ability ID up in the active table, falls back
 * to the support table, and reports and returns null when both miss. Otherwise it copies the
 * entry's fields, casting raw numbers to their enum types, and reads nothing from common except
 * itemno for the error message.
 */
using Talreria.Common.O.Item;
using Contents.Regulation;
using Parameter.Item;
using Parameter.Item.Chip;
using System;

/// <summary>
/// アイテム／静的パラメータクラス
/// </summary>
namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chipアイテム／静的パラメータセットアップ処理
	/// </summary>
	public static class Static
	{
		/// <summary>
		/// ダミーテーブル
		/// </summary>
		private static readonly Parameter.Item.Chip.Static[] DummyTable =
		new Parameter.Item.Chip.Static[]
		{
			new Parameter.Item.Chip.Static()
			{
				// This single dummy entry is shared, so InitializeParameter returns the same
				// instance to every caller and any change made to it persists.
				RepeatForbid               = false,                       // リピート禁止フラグ
				CostCP                     = 10,                          // 消費CP
				CostProbability            = 50.0f,                       // 消費CP確率
				PutTiming                  = Definition.PutTimingID.Min,  // セット条件
				PutTimingDamageHp          =  0,                          // セット条件／被ダメージHP
				PutTimingDamageVariation   =  0,                          // セット条件／被ダメージ変動比
				PutTimingDeadHp            =  0,                          // セット条件／OneExHp以下
				CoolTime                   =  0,                          // クールダウンタイム
				EndTiming                  = Definition.EndTimingID.Instancy,// 終了条件
				CoolTimeSupportType        =  0,                          // サポートアビリティタイプ別クールタイム
				Terget                     = Definition.TergetID.Min,     // ターゲット
				Function                   = Definition.FunctionID.PhotonArts,// ファンクションID
				FunctionParamType1         = Definition.FunctionParamTypeID.Min,// ファンクションパラメータ種別１
				FunctionParamType2         = Definition.FunctionParamTypeID.Min,// ファンクションパラメータ種別２
				FunctionParam1             = 1001,                         // ファンクションパラメータ１
				FunctionParam2             = 0.0f,                         // ファンクションパラメータ２
				FunctionParam3             = 0.0f,                         // ファンクションパラメータ３
				FunctionBoostParamType1    = Definition.FunctionParamTypeID.Min,// ファンクションブーストパラメータ種別１
				FunctionBoostParamType2    = Definition.FunctionParamTypeID.Min,// ファンクションブーストパラメータ種別２
				FunctionBoostParam1        = 1001,                         // ファンクションブーストパラメータ１
				FunctionBoostParam2        = 0.0f,                         // ファンクションブーストパラメータ２
				FunctionBoostParam3        = 0.0f,                         // ファンクションブーストパラメータ３
				AbilityEffectId            = Definition.AbilityEffectID.Min,// アビリティエフェクト.
			},
		};

		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <param name="_dummyIndex">所得対象のインデックス</param>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.Static InitializeParameter( int _dummyIndex )
		{
			// Only index 0 exists, and other indexes throw IndexOutOfRangeException before the
			// null check.
			Parameter.Item.Chip.Static result = null;

			// 上で指定したダミーデータを選択する
			result = DummyTable[_dummyIndex];

			if( result == null )
			{
				// The value returned by IsCheck is ignored here, and null is returned after the
				// report either way.
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0327, "[Chip Static DummyData] is NULL", true );
				return null;
			}

			return result;
		}

		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.Static SetupParameter( CharaItemCommon common, ChipExParams param )
		{
			// result is created first but is returned only when the lookup succeeds.
			Parameter.Item.Chip.Static result = new Parameter.Item.Chip.Static();

			Contents.Regulation.Chip_AbilityParameter.Information chipAbilityParameterInfo = null;

			// アクティブパラメータ
			chipAbilityParameterInfo = Database.GetInformation_ChipAbilityActiveParameter( (uint)param.abilityid );
			// The support table is queried only when the active table has no entry for the ID, so
			// the active entry wins when both exist.
			if( chipAbilityParameterInfo == null )
			{
				// サポートパラメータ
				chipAbilityParameterInfo = Database.GetInformation_ChipAbilitySupportParameter( (uint)param.abilityid );
			}

			// When IsCheck returns true for the failed lookup, null is returned here. The separate
			// null test below also returns null if IsCheck returns false, so no path reads fields
			// from a null entry.
			if( SystemError.IsCheck( chipAbilityParameterInfo != null, SystemErrorCode.UID.CODE_0328, "ItemNO[" + common.itemno + "]:Static:Illegal chip ability parameter. [" + param.abilityid + "]", true ) )
			{
				return null;
			}

			if( chipAbilityParameterInfo == null )
			{
				return null;
			}

			result.RepeatForbid             = chipAbilityParameterInfo.RepeatForbid;                        // リピート禁止フラグ
			result.CostCP                   = chipAbilityParameterInfo.CostCP;                              // 消費CP
			result.CostProbability          = chipAbilityParameterInfo.CostProb;                            // 消費CP確率
			// The enum casts on this and the following lines do not validate the raw numbers, so a
			// value with no matching member is stored as an undefined enum value.
			result.PutTiming                = (Definition.PutTimingID)chipAbilityParameterInfo.PutTiming;   // セット条件
			result.PutTimingDamageHp        = chipAbilityParameterInfo.PutTimingDmHp;                       // セット条件／被ダメージHP
			result.PutTimingDamageVariation = chipAbilityParameterInfo.PutTimingDmVar;                      // セット条件／被ダメージ変動比
			result.PutTimingDeadHp          = chipAbilityParameterInfo.PutTimingDeadHp;                     // セット条件／OneExHp以下
			result.CoolTime                 = chipAbilityParameterInfo.CoolTime;                            // クールダウンタイム
			result.EndTiming                = (Definition.EndTimingID)chipAbilityParameterInfo.EndTiming;   // 終了条件
			// CoolTimeSupportType is filled from the master's EndTimingValue, not from a cool-time
			// column.
			result.CoolTimeSupportType      = chipAbilityParameterInfo.EndTimingValue;                      // サポートアビリティタイプ別クールタイム
			result.Terget                   = (Definition.TergetID)chipAbilityParameterInfo.Terget;         // ターゲット
			result.Function                 = (Definition.FunctionID)chipAbilityParameterInfo.Func;         // ファンクションID
			result.FunctionParamType1       = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncParamType1;// ファンクションパラメータ種別１
			result.FunctionParamType2       = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncParamType2;// ファンクションパラメータ種別２
			// The values and their type fields are copied in pairs as stored, with no conversion
			// between them.
			result.FunctionParam1           = chipAbilityParameterInfo.FuncParam1;                          // ファンクションパラメータ１
			result.FunctionParam2           = chipAbilityParameterInfo.FuncParam2;                          // ファンクションパラメータ２
			result.FunctionParam3           = chipAbilityParameterInfo.FuncParam3;                          // ファンクションパラメータ３
			result.FunctionBoostParamType1  = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncBoostParamType1;// ファンクションブーストパラメータ種別１
			result.FunctionBoostParamType2  = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncBoostParamType2;// ファンクションブーストパラメータ種別２
			result.FunctionBoostParam1      = chipAbilityParameterInfo.FuncBoostParam1;                     // ファンクションブーストパラメータ１
			result.FunctionBoostParam2      = chipAbilityParameterInfo.FuncBoostParam2;                     // ファンクションブーストパラメータ２
			result.FunctionBoostParam3      = chipAbilityParameterInfo.FuncBoostParam3;                     // ファンクションブーストパラメータ３
			// AbilityEffectId is cast like the other enums, with no range check.
			result.AbilityEffectId          = (Definition.AbilityEffectID)chipAbilityParameterInfo.AbilityEffectId; // アビリティエフェクト.

			return result;
		}
		
		/// <summary>
		///	マスタパラメータからのパラメータ作成(フレンドパーティ用) 2012.4.25
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.Static FriendSetupParameter( FriendItemCommon common, FriendChipExParams param )
		{
			// This takes the same steps as SetupParameter, using FriendItemCommon,
			// FriendChipExParams and error code CODE_0329. A change to the field mapping must be
			// repeated in both methods.
			Parameter.Item.Chip.Static result = new Parameter.Item.Chip.Static();

			Contents.Regulation.Chip_AbilityParameter.Information chipAbilityParameterInfo = null;

			// アクティブパラメータ
			chipAbilityParameterInfo = Database.GetInformation_ChipAbilityActiveParameter( (uint)param.abilityid );
			if( chipAbilityParameterInfo == null )
			{
				// サポートパラメータ
				chipAbilityParameterInfo = Database.GetInformation_ChipAbilitySupportParameter( (uint)param.abilityid );
			}

			if( SystemError.IsCheck( chipAbilityParameterInfo != null, SystemErrorCode.UID.CODE_0329, "ItemNO[" + common.itemno + "]:Static:Illegal chip ability parameter. [" + param.abilityid + "]", true ) )
			{
				return null;
			}

			// This mirrors the test in SetupParameter: null is returned whether or not IsCheck
			// reported true, so the copy below never reads a null entry.
			if( chipAbilityParameterInfo == null )
			{
				return null;
			}

			result.RepeatForbid             = chipAbilityParameterInfo.RepeatForbid;                        // リピート禁止フラグ
			result.CostCP                   = chipAbilityParameterInfo.CostCP;                              // 消費CP
			result.CostProbability          = chipAbilityParameterInfo.CostProb;                            // 消費CP確率
			// The field-by-field mapping is identical to SetupParameter, including EndTimingValue
			// into CoolTimeSupportType.
			result.PutTiming                = (Definition.PutTimingID)chipAbilityParameterInfo.PutTiming;   // セット条件
			result.PutTimingDamageHp        = chipAbilityParameterInfo.PutTimingDmHp;                       // セット条件／被ダメージHP
			result.PutTimingDamageVariation = chipAbilityParameterInfo.PutTimingDmVar;                      // セット条件／被ダメージ変動比
			result.PutTimingDeadHp          = chipAbilityParameterInfo.PutTimingDeadHp;                     // セット条件／OneExHp以下
			result.CoolTime                 = chipAbilityParameterInfo.CoolTime;                            // クールダウンタイム
			result.EndTiming                = (Definition.EndTimingID)chipAbilityParameterInfo.EndTiming;   // 終了条件
			result.CoolTimeSupportType      = chipAbilityParameterInfo.EndTimingValue;                      // サポートアビリティタイプ別クールタイム
			result.Terget                   = (Definition.TergetID)chipAbilityParameterInfo.Terget;         // ターゲット
			result.Function                 = (Definition.FunctionID)chipAbilityParameterInfo.Func;         // ファンクションID
			result.FunctionParamType1       = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncParamType1;// ファンクションパラメータ種別１
			result.FunctionParamType2       = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncParamType2;// ファンクションパラメータ種別２
			result.FunctionParam1           = chipAbilityParameterInfo.FuncParam1;                          // ファンクションパラメータ１
			result.FunctionParam2           = chipAbilityParameterInfo.FuncParam2;                          // ファンクションパラメータ２
			result.FunctionParam3           = chipAbilityParameterInfo.FuncParam3;                          // ファンクションパラメータ３
			result.FunctionBoostParamType1  = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncBoostParamType1;// ファンクションブーストパラメータ種別１
			result.FunctionBoostParamType2  = (Definition.FunctionParamTypeID)chipAbilityParameterInfo.FuncBoostParamType2;// ファンクションブーストパラメータ種別２
			result.FunctionBoostParam1      = chipAbilityParameterInfo.FuncBoostParam1;                     // ファンクションブーストパラメータ１
			result.FunctionBoostParam2      = chipAbilityParameterInfo.FuncBoostParam2;                     // ファンクションブーストパラメータ２
			result.FunctionBoostParam3      = chipAbilityParameterInfo.FuncBoostParam3;                     // ファンクションブーストパラメータ３
			result.AbilityEffectId          = (Definition.AbilityEffectID)chipAbilityParameterInfo.AbilityEffectId; // アビリティエフェクト.

			return result;
		}
	}
}
