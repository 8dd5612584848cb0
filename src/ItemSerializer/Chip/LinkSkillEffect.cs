/*
 * Maps a ChipBoostSkill master record onto a ChildSkillEffect parameter field by field, casting
 * the raw trigger and parameter-type numbers to their enums. InitializeParameter has no dummy and
 * returns null.
 */
using Talreria.Common.O.Item;
using Contents.Regulation;
using Contents.Text;
using Parameter.Item;
using Parameter.Item.Chip;

namespace ItemSerializer.Chip
{
	/// <summary>
	/// Chip親チップのブーストスキル
	/// </summary>
	public class LinkSkillEffect
	{

		/// <summary>
		/// ダミーパラメータの取得
		/// </summary>
		/// <returns>ダミーパラメータ</returns>
		public static Parameter.Item.Chip.ChildSkillEffect InitializeParameter(  )
		{
			return null;
		}
		
		/// <summary>
		///	マスタパラメータからのパラメータ作成
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.Chip.ChildSkillEffect SetupParameter( ChipBoostSkill chipBoostSkillList )
		{
			// The argument is not null-checked, so null throws NullReferenceException at the first
			// field read.
			Parameter.Item.Chip.ChildSkillEffect    result        = new Parameter.Item.Chip.ChildSkillEffect();

			result.SkillID                 = chipBoostSkillList.skillType;		// スキルID.
			result.SkillCost               = chipBoostSkillList.skillCost;		// スキルコスト.
			// These enum casts do not validate, so a number with no matching member is stored as
			// an undefined enum value.
			result.PutTiming               = (Definition.LinkSkillPutTimingID)chipBoostSkillList.triggerId;	// スキル発動タイミング
			result.FunctionParamType1      = (Definition.FunctionParamTypeID)chipBoostSkillList.skillParam1;// ファンクションパラメータ種別１
			result.FunctionParamType2      = (Definition.FunctionParamTypeID)chipBoostSkillList.skillParam2;// ファンクションパラメータ種別２
			result.FunctionParam1          = chipBoostSkillList.skillValue1;		// ファンクションパラメータ１
			result.FunctionParam2          = chipBoostSkillList.skillValue2;		// ファンクションパラメータ２
			result.FunctionParam3          = chipBoostSkillList.skillValue3;		// ファンクションパラメータ３
			result.FunctionParam3          = chipBoostSkillList.skillValue3;		// ファンクションパラメータ３

			result.Abilityid	= chipBoostSkillList.abilityid;			// アビリティID.

			return result;
		}
	}
}
