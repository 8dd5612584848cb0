/*
 * Builds the user-skill element parameter from the regulation master and text entry for the
 * analyzed ID, or returns a default with ID 0, an empty name, and level and rarity 1.
 */
namespace ItemSerializer.Element
{
    /// <summary>アイテムシリアライザ-パーツ発動スキル系</summary>
    public static class UserSkill
    {
        public static Parameter.Item.Element.UserSkill InitializeParameter()
        {
            var parameter = new Parameter.Item.Element.UserSkill();

            parameter.ID = 0;                                                       //!< ID
            parameter.Name = string.Empty;                                          //!< 名前
            parameter.Level = 1;                                                    //!< レベル
            parameter.Rarity = 1;                                                   //!< レア度

            return parameter;
        }

        public static Parameter.Item.Element.UserSkill SetupParameter(Parameter.Item.ElementAnalyze _analyze)
        {
            var parameter = new Parameter.Item.Element.UserSkill();

            //>  パーツ発動スキル系アイテムの静的情報取得
            var master = Contents.Regulation.Database.GetInformation_ElementUserSkill(_analyze.ID);
            // Either lookup failing returns null, and the master is checked first.
            if (master == null) { return null; }

            //>  テキストアイテムデータ取得(発動スキル名称)
            var explain = Contents.Text.Database.GetInformation_Explain(Contents.TextID.ELEMENT_USERSKILL, _analyze.ID);
            if (explain == null) { return null; }

            // The ID is taken from the master record rather than from _analyze. Type, EffectType
            // and LineageType are filled here, although InitializeParameter leaves them at the
            // constructor's values.
            parameter.ID = master.ID;
            parameter.Name = explain.Name;
            parameter.Type = master.Type;
            parameter.Level = master.Level;                                         //!< レベル
            parameter.Rarity = master.Rarity;                                       //!< レア度
            parameter.EffectType = master.EffectType;                               //!< 効果種別
            parameter.LineageType = master.LineageType;                             //!< 系統種別

            return parameter;
        }
    }
}
