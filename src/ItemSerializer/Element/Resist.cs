/*
 * Builds the resist element parameter, which spreads one master resist value across nine
 * per-attribute fields. SetupParameter reads the regulation master and the text entry for the
 * analyzed ID and returns null if either is missing. It then copies level, rarity, type and value,
 * and a switch on the master type decides which attribute fields receive the value.
 * InitializeParameter instead returns a zeroed default with level and rarity 1.
 */
namespace ItemSerializer.Element
{
    /// <summary>アイテムシリアライザ-パーツ属性系</summary>
    public static class Resist
    {
        public static Parameter.Item.Element.Resist InitializeParameter()
        {
            var parameter = new Parameter.Item.Element.Resist();

            parameter.ID = 0;                                                       //!< ID
            parameter.Name = string.Empty;                                          //!< 名前
            parameter.Level = 1;                                                    //!< レベル
            parameter.Rarity = 1;                                                   //!< レア度
            parameter.Type = 0;                                                     //!< パーツ属性タイプ
            parameter.Value = 0.0f;                                                 //!< 属性値
            parameter.Strike = 0.0f;                                                //!< 打属性
            parameter.FireArm = 0.0f;                                               //!< 射属性
            parameter.Technic = 0.0f;                                               //!< 法属性
            parameter.Fire = 0.0f;                                                  //!< 炎属性
            parameter.Ice = 0.0f;                                                   //!< 氷属性
            parameter.Thunder = 0.0f;                                               //!< 雷属性
            parameter.Wind = 0.0f;                                                  //!< 風属性
            parameter.Light = 0.0f;                                                 //!< 光属性
            parameter.Dark = 0.0f;                                                  //!< 闇属性

            return parameter;
        }

        public static Parameter.Item.Element.Resist SetupParameter(Parameter.Item.ElementAnalyze _analyze)
        {
            // Starts from a new object, not from InitializeParameter, so any attribute field the
            // switch does not set keeps the constructor's value.
            var parameter = new Parameter.Item.Element.Resist();

            //>  パーツ属性系アイテムの静的情報取得
            var master = Contents.Regulation.Database.GetInformation_ElementResist(_analyze.ID);
            // A missing master returns null before the text database is queried.
            if (master == null) { return null; }

            //>  テキストアイテムデータ取得(パーツ属性名称)
            var explain = Contents.Text.Database.GetInformation_Explain(Contents.TextID.ELEMENT_RESIST, _analyze.ID);
            if (explain == null) { return null; }

            parameter.ID = _analyze.ID;
            parameter.Name = explain.Name;
            parameter.Level = master.Level;                                         //!< レベル
            parameter.Rarity = master.Rarity;                                       //!< レア度
            parameter.Type = master.Type;                                           //!< パーツ属性タイプ
            // Value always holds the master value, whichever attribute fields the switch below
            // fills.
            parameter.Value = master.ElValue;                                       //!< 属性値

            // The integer master type is cast to ElementResistType, and each single type writes
            // ElValue into its one matching field. For example, Fire with ElValue 5 sets Fire to 5
            // and leaves the other eight fields untouched.
            switch ((Definition.Item.ElementResistType)master.Type)
            {
                case Definition.Item.ElementResistType.Strike: parameter.Strike = master.ElValue; break;
                case Definition.Item.ElementResistType.FireArm: parameter.FireArm = master.ElValue; break;
                case Definition.Item.ElementResistType.Technic: parameter.Technic = master.ElValue; break;
                case Definition.Item.ElementResistType.Fire: parameter.Fire = master.ElValue; break;
                case Definition.Item.ElementResistType.Ice: parameter.Ice = master.ElValue; break;
                case Definition.Item.ElementResistType.Thunder: parameter.Thunder = master.ElValue; break;
                case Definition.Item.ElementResistType.Wind: parameter.Wind = master.ElValue; break;
                case Definition.Item.ElementResistType.Light: parameter.Light = master.ElValue; break;
                case Definition.Item.ElementResistType.Dark: parameter.Dark = master.ElValue; break;
                // All copies the same value into all nine fields, so a value of 3 gives 3 for
                // Strike through Dark alike.
                case Definition.Item.ElementResistType.All:
                    parameter.Strike = master.ElValue;
                    parameter.FireArm = master.ElValue;
                    parameter.Technic = master.ElValue;
                    parameter.Fire = master.ElValue;
                    parameter.Ice = master.ElValue;
                    parameter.Thunder = master.ElValue;
                    parameter.Wind = master.ElValue;
                    parameter.Light = master.ElValue;
                    parameter.Dark = master.ElValue;
                    break;
                // A type value outside the listed cases sets no attribute field, yet the object is
                // still returned with Type and Value filled.
                default: break;
            }

            return parameter;
        }
    }
}
