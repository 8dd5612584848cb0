/*
 * Builds a chip's time-limited effect parameter from a ChipLimitEffect record, or returns a fixed
 * dummy. SetupParameter copies the start and end times and the quest numbers. It then converts
 * each raw effect into a LimitedEffectFunctionParam, accepting only nine effect IDs. A null input,
 * a null effect list or any other ID yields null.
 */
using Talreria.Common.O.Item;
using Contents.Regulation;
using Contents.Text;
using Parameter.Item;
using Parameter.Item.Chip;
using System;

namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chipアイテム／期間限定効果パラメータセットアップ処理
	/// </summary>
	public class LimitedEffects
	{
		/// <summary>
		/// ダミーテーブル
		/// </summary>
		private static readonly Parameter.Item.Chip.LimitedEffects[] DummyTable =
		new Parameter.Item.Chip.LimitedEffects[]
		{
			new Parameter.Item.Chip.LimitedEffects()
			{
				// DateTime.Now is evaluated once, when the static table is initialized. The
				// dummy's start and end times are therefore that single moment, equal to each
				// other and never refreshed. The same instance is shared by every
				// InitializeParameter caller.
				startTime          = DateTime.Now,              // 開始時間
				endTime            = DateTime.Now,              // 終了時間
				startQuestNO       = 0,                         // 開始クエスト
				endQuestNO         = 0,                         // 終了クエスト
				functionParams     = null,                      // 効果パラメータ
			},
		};
		
		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <param name="_dummyIndex">所得対象のインデックス</param>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.LimitedEffects InitializeParameter( int _dummyIndex )
		{
			// Only index 0 is valid. Any other index throws IndexOutOfRangeException before the
			// null check.
			Parameter.Item.Chip.LimitedEffects result = null;

			// 上で指定したダミーデータを選択する
			result = DummyTable[_dummyIndex];

			if( result == null )
			{
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0593, "[Chip LimitedEffects DummyData] is NULL", true );
				return null;
			}

			return result;
		}
		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.LimitedEffects SetupParameter( ChipLimitEffect param )
		{
			Parameter.Item.Chip.LimitedEffects result = new Parameter.Item.Chip.LimitedEffects();

			// A null param or null effects returns null. An empty effects array instead yields a
			// result with a zero-length functionParams.
			if ( param == null ){
				return null;
			}
			
			if (param.effects == null) {
				return null;
			}

			result.startTime			=param.startTime;			// 開始時間
			result.endTime 				=param.endTime;				// 終了時間
			result.startQuestNO			=param.startQuestNO;		// 開始クエスト
			result.endQuestNO			=param.endQuestNO;			// 終了クエスト
			// The array has one slot per raw effect, so its indexes line up with param.effects.
			result.functionParams		=new Parameter.Item.Chip.LimitedEffectFunctionParam[param.effects.Length];
			for ( int i=0; i<param.effects.Length;i+=1 ){
				result.functionParams[i]			=new Parameter.Item.Chip.LimitedEffectFunctionParam();
				
				// The cast to LimitedEffectID accepts any number, so this switch is the only ID
				// check. An unlisted ID abandons the partly filled result and returns null. For
				// example, three effects whose second is unknown produce null, not a two-entry
				// list.
				switch ( (Definition.LimitedEffectID)param.effects[i].effectID ){
				case Definition.LimitedEffectID.DropItemTallyUp:
				case Definition.LimitedEffectID.DropRateUp:
				case Definition.LimitedEffectID.BattleLimitTimeBonus:
				case Definition.LimitedEffectID.AttackParamUp:
				case Definition.LimitedEffectID.OpreationPointUp:
				case Definition.LimitedEffectID.QuestReleaseExpUp:
				case Definition.LimitedEffectID.EternalTowerBlockClearRewardNumUp:
				case Definition.LimitedEffectID.EternalTowerBlockRareDropRateUp:
				case Definition.LimitedEffectID.EternalTowerDamageCut:
					break;
				default:
					SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0594, "Illegal EffectID is " + param.effects[i].effectID, true );
					return null;
				}
				
				// This is reached only for an accepted ID, and the remaining fields are copied
				// unchanged.
				result.functionParams[i].effectID			=(Definition.LimitedEffectID)param.effects[i].effectID;	// アイテム使用効果ＩＤ
				result.functionParams[i].effectValue 		=param.effects[i].effectValue;							// アイテム使用効果値
				result.functionParams[i].friendStatus 		=param.effects[i].friendStatus;							// フレンドシップレジストに適用可能かどうか
				result.functionParams[i].attention			=param.effects[i].attention;							// 注意書きフラグ
				result.functionParams[i].effectComment		=param.effects[i].effectComment;						// デバッグ表示で使うコメント
				result.functionParams[i].effectCategory		=param.effects[i].effectCategory;						// アイテム使用効果カテゴリ管理	
				result.functionParams[i].effectExplain		=param.effects[i].effectExplain;						// 効果の説明用テキストID.
			}
			
			return result;
		}
	}
}
