/*
 * Converts a mag record (MagParam) into three separate parameter objects. Personal holds name,
 * type, ID and color; Amass holds energy and per-stat levels and experience; Action holds photon
 * blast, auto action and eight trigger slots. Each has an Initialize method giving defaults and a
 * Setup method that decodes the record. No state is shared, so they can be called in any order.
 * The Personal and Amass setups report a null record and return null.
 */
namespace MagSerializer
{
	public static class MagInformation
	{
		/// <summary>
		/// PSO2の内容を反映．
		/// </summary>
		public static global::Parameter.Mag.Personal InitializeParameterPersonal()
		{
			global::Parameter.Mag.Personal parameter	= new global::Parameter.Mag.Personal();
			
			parameter.Name			= "マグ";
			parameter.IsColorFlg	= true;
			// Alpha starts at 0 here, while SetupParameterPersonal sets it to 1.0.
			parameter.ColorAlpha	= 0.0f;
			parameter.ColorRed		= 0.0f;
			parameter.ColorGreen	= 0.0f;
			parameter.ColorBlue		= 0.0f;
			parameter.ColorPickerX	= 0;
			parameter.ColorPickerY	= 0;
			parameter.ColorSaturation	= 0;
			parameter.ItemNo		= 0;
			parameter.IsEquipment	= false;
			parameter.Type			= 1;
			parameter.ID			= 1;
			
			return parameter;
		}
		
		/// <summary>
		/// 初期化.
		/// </summary>
		public static global::Parameter.Mag.Amass InitializeParameterAmass()
		{
			global::Parameter.Mag.Amass parameter	= new global::Parameter.Mag.Amass();
			
			parameter.Energy		= 0;
			parameter.StrikeLv		= 0;
			parameter.FireArmLv		= 0;
			parameter.TechnicLv		= 0;
			parameter.SkillLv		= 0;
			parameter.DefenseLv		= 0;
			parameter.ReflexesLv	= 0;
			parameter.MentalLv		= 0;
			parameter.StrikeExp		= 0;
			parameter.FireArmExp	= 0;
			parameter.TechnicExp	= 0;
			parameter.SkillExp		= 0;
			parameter.DefenseExp	= 0;
			parameter.ReflexesExp	= 0;
			parameter.MentalExp		= 0;
			
			return parameter;
		}
		
		/// <summary>
		/// 初期化.
		/// </summary>
		public static global::Parameter.Mag.Action InitializeParameterAction()
		{
			global::Parameter.Mag.Action parameter	= new global::Parameter.Mag.Action();
			
			parameter.AoutActionCategory		= 0;
			parameter.AoutActionIndex			= 0;
			// Index and type -1 match what SetupParameterAction gives when the photonblast byte is
			// 255.
			parameter.PhotonBlastIndex			= -1;
			parameter.PhotonBlastType			= -1;
			parameter.PhotonBlastID				= 255;
			parameter.TriggerAction				= new global::System.Collections.Generic.List<System.Int32>();
			parameter.TriggerRule				= new global::System.Collections.Generic.List<System.Int32>();
			parameter.TriggerLevel				= new global::System.Collections.Generic.List<System.Int32>();
			// Eight slots, matching the eight actionSlot fields SetupParameterAction decodes; each
			// default slot has action 255, rule 0 and level 0.
			for(System.Int32 Index = 0 ; Index < 8 ; ++Index)
			{
				parameter.TriggerAction.Add( 255 );
				parameter.TriggerRule.Add( 0 );
				parameter.TriggerLevel.Add( 0 );
			}
			parameter.NumActionSlot				= 0;
			parameter.CraftTimer				= 0;
			return parameter;
		}
		
		/// <summary>
		/// Personal用.
		/// </summary>
		/// <param name="parm"></param>
		/// <returns></returns>
		public static global::Parameter.Mag.Personal SetupParameterPersonal( global::Talreria.Common.O.Mag.MagParam parm)
		{
			global::Parameter.Mag.Personal parameter = new global::Parameter.Mag.Personal();
			
			// A null record is reported and gives null rather than a partly filled object.
			if( parm == null ) {
				SystemError.IsCheck( false , global::SystemErrorCode.UID.CODE_0473 , "parm is null" , false );
				return null;
			}

			// RGB are fixed at 0 with full alpha; the record's color is carried only through the
			// picker, saturation and flag fields below.
			parameter.ColorAlpha		= 1.0f;
			parameter.ColorRed			= 0.0f;
			parameter.ColorGreen		= 0.0f;
			parameter.ColorBlue			= 0.0f;
			parameter.ItemNo			= parm.itemNo;
			// masterNo packs Type in its upper 16 bits and ID in its lower 16. Shifting left and
			// then right by 16 clears the upper half, so masterNo 0x00030005 gives Type 3 and ID
			// 5.
			parameter.Type				= parm.masterNo >> 16;
			parameter.ID				= parm.masterNo << 16;
			parameter.ID				>>= 16;
			parameter.IsEquipment		= (parm.equipFlag > 0);
			parameter.ColorPickerX		= parm.colorPickerX;
			parameter.ColorPickerY		= parm.colorPickerY;
			parameter.ColorSaturation	= parm.colorSaturation;
			parameter.IsColorFlg		= (parm.colorFlag > 0);


			// The name is keyed by the decoded Type and ID, so a masterNo with no name entry makes
			// the whole Personal result null.
			global::Contents.Text.Name.Information magNameInfo = global::Contents.Text.Database.GetInformation_Name
			(
				Contents.TextID.Mag,
				parameter.Type,
				parameter.ID
			);
			if (magNameInfo == null)
			{
				SystemError.IsCheck( false , global::SystemErrorCode.UID.CODE_0474 , "magNameInfo is null" , false );
				return null;
			}

			parameter.Name				= magNameInfo.Name;
			
			return parameter;
		}
		
		/// <summary>
		/// Amass用.
		/// </summary>
		public static global::Parameter.Mag.Amass SetupParameterAmass( global::Talreria.Common.O.Mag.MagParam parm)
		{
			global::Parameter.Mag.Amass parameter = new global::Parameter.Mag.Amass();
			
			if( parm == null ) {
				SystemError.IsCheck( false , global::SystemErrorCode.UID.CODE_0475 , "parm is null" , false );
				return null;
			}

			// Negative energy is reported and clamped to 0. The clamp writes back into parm
			// itself, so the caller's record changes too.
			if (parm.energy < 0)
			{
				SystemError.IsCheck( false , global::SystemErrorCode.UID.CODE_0476 , "parm.energy = " + parm.energy , true );
				parm.energy = 0;
			}

			parameter.Energy			= parm.energy;
			
			// Level and experience fields 3 to 6 map to Defense, Reflexes, Mental and Skill, which
			// differs from the Strike, FireArm, Technic, Skill order in InitializeParameterAmass.
			parameter.StrikeLv			= parm.paramLevel0;
			parameter.FireArmLv			= parm.paramLevel1;
			parameter.TechnicLv			= parm.paramLevel2;
			parameter.DefenseLv			= parm.paramLevel3;
			parameter.ReflexesLv		= parm.paramLevel4;
			parameter.MentalLv			= parm.paramLevel5;
			parameter.SkillLv			= parm.paramLevel6;
			
			parameter.StrikeExp			= parm.paramExp0;
			parameter.FireArmExp		= parm.paramExp1;
			parameter.TechnicExp		= parm.paramExp2;
			parameter.DefenseExp		= parm.paramExp3;
			parameter.ReflexesExp		= parm.paramExp4;
			parameter.MentalExp			= parm.paramExp5;
			parameter.SkillExp			= parm.paramExp6;
			
			return parameter;
		}
		
		/// <summary>
		/// 所持アクションの設定.
		/// </summary>
		public static global::Parameter.Mag.Action SetupParameterAction( global::Talreria.Common.O.Mag.MagParam parm)
		{
			global::Parameter.Mag.Action parameter = new global::Parameter.Mag.Action();
			
			// parm must be non-null here. A byte of 255 means no photon blast; any other value
			// packs type in the high nibble and index in the low nibble, so 0x23 gives type 2 and
			// index 3.
			byte tempByte = parm.photonblast;
			if(tempByte == 255)
			{
				parameter.PhotonBlastType			= -1;
				parameter.PhotonBlastIndex			= -1;
			}
			else
			{
				parameter.PhotonBlastType			= tempByte >> 4;
				// Casting the left shift back to byte drops the high nibble, so the next right
				// shift by 4 leaves only the low nibble.
				tempByte = (byte) (tempByte << 4);
				parameter.PhotonBlastIndex			= tempByte >> 4;
			}
			
			// autoAction packs category in the top 3 bits and index in the low 5, so 0x45 gives
			// category 2 and index 5.
			tempByte = parm.autoAction;
			parameter.AoutActionCategory			= tempByte >> 5;
			tempByte = (byte) (tempByte << 3);
			parameter.AoutActionIndex				= tempByte >> 3;
			
			// The slots are copied into a local list, so shifting its entries below leaves parm
			// unchanged.
			global::System.Collections.Generic.List<System.Int32> checkList = new global::System.Collections.Generic.List<System.Int32>();
			checkList.Add( parm.actionSlot0 );
			checkList.Add( parm.actionSlot1 );
			checkList.Add( parm.actionSlot2 );
			checkList.Add( parm.actionSlot3 );
			checkList.Add( parm.actionSlot4 );
			checkList.Add( parm.actionSlot5 );
			checkList.Add( parm.actionSlot6 );
			checkList.Add( parm.actionSlot7 );

			parameter.TriggerAction = new global::System.Collections.Generic.List<System.Int32>();
			parameter.TriggerRule	= new global::System.Collections.Generic.List<System.Int32>();
			parameter.TriggerLevel	= new global::System.Collections.Generic.List<System.Int32>();

			// Each slot is read as level = bits 16 and up, rule = bits 8-15, action = bits 0-7.
			// The Int32 shifts are arithmetic, so a set top bit gives a negative level, and a rule
			// of 128 or more also comes out negative; the action is masked to 0-255.
			for( int index=0 ; index < checkList.Count ; ++index )
			{
				// Worked example: slot 0x00030210 gives level 3, rule 2 and action 16.
				parameter.TriggerLevel.Add( checkList[index] >> 16 );
				checkList[index] = (checkList[index] << 16);
				parameter.TriggerRule.Add( checkList[index] >> 24 );
				checkList[index] = (checkList[index] << 8);
				parameter.TriggerAction.Add( (checkList[index] >> 24) & 0xFF );
			}
			
			parameter.SuperAoutActionIndex			= parm.superAutoActionID;
			return parameter;
		}
	}
}
