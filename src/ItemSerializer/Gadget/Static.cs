/*
 * Returns a new, unfilled Static for gadgets without reading _typeID; BaseData only checks it for
 * null.
 */
namespace ItemSerializer.Gadget
{
    /// <summary>アイテムシリアライザ-ガジェット静的情報系</summary>
    public static class Static
    {
        public static Parameter.Item.Gadget.Static InitializeParameter(Definition.Item.TypeID _typeID)
        {
            var parameter = new Parameter.Item.Gadget.Static();

            return parameter;
        }
    }
}
