/*
 * Provides the Static object for pet eggs. Both methods return a new, unfilled instance without
 * reading their arguments, so BaseData's null check on the result always passes.
 */
namespace ItemSerializer.PetEgg
{
    /// <summary>アイテムシリアライザ-ペットエッグ静的情報系</summary>
    public static class Static
    {
        public static Parameter.Item.PetEgg.Static InitializeParameter(Definition.Item.TypeID _typeID)
        {
            var parameter = new Parameter.Item.PetEgg.Static();

            return parameter;
        }

        public static Parameter.Item.PetEgg.Static SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Definition.Item.TypeID _typeID)
        {
            var parameter = new Parameter.Item.PetEgg.Static();

            return parameter;
        }
    }
}
