/*
 * Records a part's resource assignment and validates it by its ten-thousands digit. Both
 * SetupParameter overloads return null unless integer division by 10000 gives 4 or 5, that is, a
 * value from 40000 to 59999.
 */
namespace ItemSerializer.Parts
{
    /// <summary>アイテムシリアライザ-パーツスペック系</summary>
    public static class Spec
    {
        public static Parameter.Item.Parts.Spec InitializeParameter()
        {
            var parameter = new Parameter.Item.Parts.Spec();

            // 9999 divides to 0, so this default would not pass the SetupParameter check.
            parameter.ResourceAssign = 9999;                //!<リソース最大使用量かかる数値( 内部使用 ):
            return parameter;
        }

        public static Parameter.Item.Parts.Spec SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.PartsExParams param)
        {
            var parameter = new Parameter.Item.Parts.Spec();

            parameter.ResourceAssign = param.resourceassign;                //!<リソース最大使用量かかる数値( 内部使用 ):

            int async = parameter.ResourceAssign / 10000;
            if (SystemError.IsCheck(async == 4 || async == 5, SystemErrorCode.UID.CODE_0402, "ItemNO[" + common.itemno + "]:Bad parts assign. [" + parameter.ResourceAssign + "]", true)) { return null; }

            return parameter;
        }

        public static Parameter.Item.Parts.Spec SetupParameter(long _itemNO, ushort _resoruceAssign)
        {
            var parameter = new Parameter.Item.Parts.Spec();

            parameter.ResourceAssign = _resoruceAssign;                //!<リソース最大使用量かかる数値( 内部使用 ):

            // A ushort can reach 65535, so the quotient here ranges from 0 to 6; for example,
            // 52000 gives 5 and passes, while 60000 gives 6 and fails.
            int async = parameter.ResourceAssign / 10000;
            if (SystemError.IsCheck(async == 4 || async == 5, SystemErrorCode.UID.CODE_0403, "ItemNO[" + _itemNO + "]:Bad parts assign. [" + parameter.ResourceAssign + "]", true)) { return null; }

            return parameter;
        }
    }
}
