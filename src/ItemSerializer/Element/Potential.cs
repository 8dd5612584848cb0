/*
 * Builds a potential element parameter from its numeric ID, taking the name and explanation text
 * from the text database; InitializeParameter instead gives a default with ID 0 and an empty name.
 */
namespace ItemSerializer.Element
{
    /// <summary>アイテムシリアライザ-パーツポテンシャル系</summary>
    public static class Potential
    {
        public static Parameter.Item.Element.Potential InitializeParameter()
        {
            var parameter = new Parameter.Item.Element.Potential();

            parameter.ID = 0;                                                       //!< ID
            parameter.Name = string.Empty;                                          //!< 名前
            return parameter;
        }

        public static Parameter.Item.Element.Potential SetupParameter(ulong ulPotentioalId)
        {
            var parameter = new Parameter.Item.Element.Potential();

            //>  テキストアイテムデータ取得(ポテンシャル名称)
            var key = ulPotentioalId.ToString();
            // The text lookup is keyed by the ID's decimal string, so 1234 becomes "1234"; a
            // missing entry returns null.
            var explain = Contents.Text.Database.GetInformation_Explain(Contents.TextID.ELEMENT_POTENTIAL, key);
            if (explain == null) { return null; }

            parameter.ID = ulPotentioalId;
            parameter.Name = explain.Name;
            // Unlike the other element types, the explanation body is copied as well as the name.
            parameter.Explain = explain.Explain;
            return parameter;
        }
    }
}
