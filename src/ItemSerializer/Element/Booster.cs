/*
 * Creates booster element parameters, either with defaults or from the regulation and text
 * databases by element ID.
 */
namespace ItemSerializer.Element
{
	public static class Booster
	{
		public static Parameter.Item.Element.Booster InitializeParameter()
		{
			Parameter.Item.Element.Booster param = new Parameter.Item.Element.Booster();

			param.ID     = 0;
			param.Name   = string.Empty;
			param.Level  = 1;
			param.Rarity = 1;
			param.Strike   = 0;
			param.FireArm  = 0;
			param.Technic  = 0;
			param.Skill    = 0;
			param.Defense  = 0;
			param.Reflexes = 0;
			param.Mental   = 0;
			param.HP       = 0;
			param.CP       = 0;

			return param;
		}

		/// <summary>
		/// Needs both the regulation entry and the explain text for the ID; if either is missing,
		/// the result is null rather than a partly filled object.
		/// </summary>
		public static Parameter.Item.Element.Booster SetupParameter( Parameter.Item.ElementAnalyze _analyze )
		{
			Parameter.Item.Element.Booster param = new Parameter.Item.Element.Booster();

			Contents.Regulation.Element_Booster.Information info = Contents.Regulation.Database.GetInformation_ElementBooster( _analyze.ID );
			if( null == info ) { return null; }

			Contents.Text.Explain.Information explainInfo = Contents.Text.Database.GetInformation_Explain( Contents.TextID.REGULATION_EXPLAINTEXT_ELEMENT_BOOSTER, _analyze.ID );
			if( null == explainInfo ) { return null; }

			param.ID		= _analyze.ID;
			param.Name		= explainInfo.Name;
			param.Level		= info.Level;			// レベル.
			param.Rarity    = info.Rarity;			// レアリティ.
			param.Strike    = info.Strike;			// 打ち力.
			param.FireArm   = info.FireArm;			// 射撃力.
			param.Technic   = info.Technic;			// 法撃力.
			// Skill and CP are not taken from the regulation entry and are always 0.
			param.Skill     = 0;					// スキルダメージ.
			param.Defense   = info.Defense;			// 防御力.
			param.Reflexes  = info.Reflexes;		// 反応.
			param.Mental    = info.Mental;			// 精神力.
			param.HP        = info.HP;				// HP.
			param.CP        = 0;					// CP.

			return param;
		}
	}
}
