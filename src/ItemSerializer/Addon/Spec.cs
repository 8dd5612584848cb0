/*
 * Builds the addon's stat block: InitializeParameter fills neutral placeholder values, and
 * SetupParameter copies stats and resistances from the record's extra parameters and turns the
 * grind level into a shared multiplier.
 */
using UnityEngine;

namespace ItemSerializer.Addon
{
	//-------------------------------------------------------
	//-------------------------------------------------------
	//アドオン共通の武器パラメータ
	public static class Spec
	{
		public static Parameter.Item.Addon.Spec InitializeParameter()
        {
			Parameter.Item.Addon.Spec data = new Parameter.Item.Addon.Spec();

			// Flat stats start at 1, and every multiplier and resistance starts at 1.0, so
			// placeholder multipliers are neutral.
			data.HP               = 1;
			data.CP               = 1;
			data.Defense          = 1;
			data.GrindDefense     = 1.0f;
			data.Reflexes         = 1;
			data.GrindReflexes    = 1.0f;
			data.Mental           = 1;
			data.GrindMental      = 1.0f;
			data.ResistStrike     = 1.0f;
			data.ResistFireARM    = 1.0f;
			data.ResistTechnic    = 1.0f;
			data.ResistFire       = 1.0f;
			data.ResistIce        = 1.0f;
			data.ResistThunder    = 1.0f;
			data.ResistWind       = 1.0f;
			data.ResistLight      = 1.0f;
			data.ResistDark       = 1.0f;
			data.ResourceAssign   = "ダミー";
		 	data.ExtendLevel	  = 0;

			//----------
            return data;
		}
		
		public static Parameter.Item.Addon.Spec SetupParameter( Talreria.Common.O.Item.AddonExParams param, uint rarity, uint grind )
		{
			Parameter.Item.Addon.Spec data = new Parameter.Item.Addon.Spec();

			//----------
			data.ResourceAssign   = param.resourceid.ToString();
			data.HP               = param.hp;
			data.Defense          = param.defence;
			data.Reflexes         = param.reflexes;
			data.Mental           = param.mental;
			int grindPercent = Contents.Regulation.Database.GetValue_GrindMagnification( Contents.Regulation.Database.GrindMagnificationType.AddOn, rarity, grind );
			// Casting to float before dividing keeps the fraction: 25 gives 0.25, whereas integer
			// division would give 0.
			float grinRatio = (float)grindPercent / 100;
			// Defense, reflexes and mental share one multiplier of 1.0 plus the fraction, so 25
			// percent gives 1.25 for each.
			data.GrindDefense     = 1.0f + grinRatio;
			data.GrindReflexes    = 1.0f + grinRatio;
			data.GrindMental      = 1.0f + grinRatio;
			data.ResistStrike     = param.resiststrike;
			data.ResistFireARM    = param.resistfirearm;
			data.ResistTechnic    = param.resisttechnic;
			data.ResistFire       = param.resistfire;
			data.ResistIce        = param.resistice;
			data.ResistThunder    = param.resistthunder;
			data.ResistWind       = param.resistwind;
			data.ResistLight      = param.resistlight;
			data.ResistDark       = param.resistdark;
			data.ExtendLevel	  = param.extendlevel;
			
			//----------
            return data;
		}
	}
}
