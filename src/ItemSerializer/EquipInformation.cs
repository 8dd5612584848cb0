/*
 * Builds an item's equip restrictions: a required status type and value, plus which sexes, races
 * and classes may equip it. InitializeParameter and SetupParameter() return the same default, with
 * every sex, race and class allowed. SetupParameter(common) instead decodes a status code and two
 * bit-flag fields from an item record into four race and eight class booleans.
 */
namespace ItemSerializer
{
	public static class EquipInformation
	{
		/// <summary>
		/// 初期パラメータのセットアップ
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.EquipInformation InitializeParameter()
		{
			// Default is a Min requirement of value 1 with everything allowed; the parameterless
			// SetupParameter below builds an identical object.
			var parameter = new Parameter.Item.EquipInformation();
			/* データセットアップ */
			parameter.StatusType = Definition.StatusType.Min;
			parameter.StatusValue = 1;
			parameter.IsMale = true;
			parameter.IsFemale= true;
			parameter.EquipableRace = new bool[ 4 ];
			for( int i = 0; i < 4; i++ )
			{
				parameter.EquipableRace[ i ] = true;
			}
			parameter.EquipableClass = new bool[ 8 ];
			for( int i = 0; i < 8; i++ )
			{
				parameter.EquipableClass[ i ] = true;
			}
			return parameter;
		}

		/// <summary>
		/// 詳細情報からパラメータをセットアップする
		/// </summary>
		/// <param name="common">詳細情報</param>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.EquipInformation SetupParameter( Talreria.Common.O.Item.CharaItemCommon common )
		{
			// Each flag is cleared first and set only when its bit is present, so a zero flag
			// field leaves every race or class false.
			var parameter = new Parameter.Item.EquipInformation();
			/* データセットアップ */

			switch(common.statustype)
			{
			// Codes 1 through 7 map to named status types; any other code, such as 0 or 8, falls
			// to None.
			case 1: parameter.StatusType = Definition.StatusType.Min; break;
			case 2: parameter.StatusType = Definition.StatusType.FireArm; break;
			case 3: parameter.StatusType = Definition.StatusType.Technic; break;
			case 4: parameter.StatusType = Definition.StatusType.Skill; break;
			case 5: parameter.StatusType = Definition.StatusType.Defense; break;
			case 6: parameter.StatusType = Definition.StatusType.Reflexes; break;
			case 7: parameter.StatusType = Definition.StatusType.Mental; break;
			default: parameter.StatusType = Definition.StatusType.None; break;
			}
			parameter.StatusValue = common.statusvalue;
			// Any positive flag counts as allowed; zero or a negative value disallows.
			parameter.IsMale = common.enablemale > 0;
			parameter.IsFemale = common.enablefemale > 0;
			parameter.EquipableRace = new bool[ 4 ];
			for( int i = 0; i < 4; i++ )
			{
				parameter.EquipableRace[ i ] = false;
				// Race i is read from bit 15 - i, so the flags come from the high end: flagrace
				// 0xC000 sets bits 15 and 14, allowing races 0 and 1 but not 2 and 3.
				if( ( common.flagrace & ( 1 << ( 15 - i ) ) ) != 0 )
				{
					parameter.EquipableRace[ i ] = true;
				}
			}
			parameter.EquipableClass = new bool[ 8 ];
			for( int i = 0; i < 8; i++ )
			{
				parameter.EquipableClass[ i ] = false;
				// Class i is read from bit 15 - i, covering bits 15 down to 8; flagjob 0x8100
				// allows classes 0 and 7 only.
				if( ( common.flagjob & ( 1 << ( 15 - i ) ) ) != 0 )
				{
					parameter.EquipableClass[ i ] = true;
				}
			}
			return parameter;
		}

		/// <summary>
		/// 既定のパラメータをセットアップする（本来外部から使用禁止だが、モンスター情報取得の関係で使用）
		/// </summary>
		/// <returns>パラメータ</returns>
		public static Parameter.Item.EquipInformation SetupParameter()
		{
			var parameter = new Parameter.Item.EquipInformation();
			/* データセットアップ */
			parameter.StatusType = Definition.StatusType.Min;
			parameter.StatusValue = 1;
			parameter.IsMale = true;
			parameter.IsFemale = true;
			parameter.EquipableRace = new bool[ 4 ];
			for( int i = 0; i < 4; i++ )
			{
				parameter.EquipableRace[ i ] = true;
			}
			parameter.EquipableClass = new bool[ 8 ];
			for( int i = 0; i < 8; i++ )
			{
				parameter.EquipableClass[ i ] = true;
			}
			return parameter;
		}
	}
}
