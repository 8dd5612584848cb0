/*
 * Builds the special-effect element parameter in one of two ways. The first is a default with ID
 * 0, an empty name, level and rarity 1, and zero effect, lineage and values. The second fills it
 * from the regulation master and text entry for the analyzed ID.
 */
namespace ItemSerializer.Element
{
    /// <summary>アイテムシリアライザ-パーツ特殊系</summary>
    public static class Special
    {
        public static Parameter.Item.Element.Special InitializeParameter()
        {
            var parameter = new Parameter.Item.Element.Special();

            parameter.ID = 0;                                                       //!< ID
            parameter.Name = string.Empty;                                          //!< 名前
            parameter.Level = 1;                                                    //!< レベル
            parameter.Rarity = 1;                                                   //!< レア度
            parameter.EffectType = 0;                                               //!< 効果種別
            parameter.LineageType = 0;                                              //!< 系統種別
            parameter.Value1 = 0;                                                   //!< 値1
            parameter.Value2 = 0;                                                   //!< 値2

            return parameter;
        }

        public static Parameter.Item.Element.Special SetupParameter(Parameter.Item.ElementAnalyze _analyze)
        {
            // Built fresh rather than from InitializeParameter; every field InitializeParameter
            // sets is overwritten below, so both paths fill the same set of fields.
            var parameter = new Parameter.Item.Element.Special();

            //>  パーツ特殊系アイテムの静的情報取得
            var master = Contents.Regulation.Database.GetInformation_ElementSpecial(_analyze.ID);
            // The master lookup comes first, so a missing master returns null without touching the
            // text database; a missing text entry also returns null.
            if (master == null) { return null; }

            //>  テキストアイテムデータ取得(パーツ特殊名称)
            var explain = Contents.Text.Database.GetInformation_Explain(Contents.TextID.ELEMENT_SPECIAL, _analyze.ID);
            if (explain == null) { return null; }

            parameter.ID = _analyze.ID;
            parameter.Name = explain.Name;
            parameter.Level = master.Level;                                         //!< レベル
            parameter.Rarity = master.Rarity;                                       //!< レア度
            parameter.EffectType = master.EffectType;                               //!< 効果種別
            parameter.LineageType = master.LineageType;                             //!< 系統種別
            // Value1 and Value2 are copied as stored in the master, with no scaling or range
            // check.
            parameter.Value1 = master.Value1;                                       //!< 値1
            parameter.Value2 = master.Value2;                                       //!< 値2

            return parameter;
        }
    }
}
