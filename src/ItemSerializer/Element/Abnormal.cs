/*
 * Builds the parameter object for an abnormal-status element part, either as a blank default or
 * filled from the regulation master and the text database for the analyzed ID. The two methods are
 * independent: SetupParameter does not start from InitializeParameter's values.
 */
namespace ItemSerializer.Element
{
    /// <summary>アイテムシリアライザ-パーツ異常系</summary>
    public static class Abnormal
    {
        /// <summary>
        /// Returns a default with ID 0, an empty name, and level and rarity 1, without reading any
        /// database.
        /// </summary>
        public static Parameter.Item.Element.Abnormal InitializeParameter()
        {
            var parameter = new Parameter.Item.Element.Abnormal();

            parameter.ID = 0;                                                       //!< ID
            parameter.Name = string.Empty;                                          //!< 名前
            parameter.Level = 1;                                                    //!< レベル
            parameter.Rarity = 1;                                                   //!< レア度
            parameter.ClassType = 0;                                                //!< 属性タイプ値
            parameter.ClassLevel = 0;                                               //!< 属性レベル値
            parameter.ActivePercentage = 0.0f;                                      //!< 異常化の発動確率
            parameter.Duration = 0;                                                 //!< 異常化の継続時間
            parameter.SubDuration = 0;
            parameter.PercentageArg0 = 0.0f;                                        //!< 異常化の倍率
            parameter.PercentageArg1 = 0.0f;                                        //!< 異常化の倍率

            return parameter;
        }

        public static Parameter.Item.Element.Abnormal SetupParameter(Parameter.Item.ElementAnalyze _analyze)
        {
            // The master is looked up first, then the text entry; a miss in either returns null,
            // so callers must handle null rather than a half-filled object.
            var parameter = new Parameter.Item.Element.Abnormal();

            //>  属性異常系アイテムの静的情報取得
            var master = Contents.Regulation.Database.GetInformation_ElementAbnormal(_analyze.ID);
            if (master == null) { return null; }

            //>  テキストアイテムデータ取得(属性異常名称)
            var explain = Contents.Text.Database.GetInformation_Explain(Contents.TextID.ELEMENT_ABNORMAL, _analyze.ID);
            if (explain == null) { return null; }

            // Only ID, name, level, rarity and the two class values are copied. ActivePercentage,
            // Duration, SubDuration and both percentage arguments keep whatever the constructor
            // gives them.
            parameter.ID = _analyze.ID;
            parameter.Name = explain.Name;
            parameter.Level = master.Level;                                         //!< レベル
            parameter.Rarity = master.Rarity;                                       //!< レア度
            parameter.ClassType = master.ElType;                                    //!< 属性タイプ値
            parameter.ClassLevel = master.ElLevel;                                  //!< 属性レベル値

            return parameter;
        }
    }
}
