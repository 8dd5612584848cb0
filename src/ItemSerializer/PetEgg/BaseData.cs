/*
 * Builds a pet egg item parameter from a character item record and egg parameters. The master
 * number must decode to the PetEgg kind, CommonData fills the shared fields, guards check them,
 * and Static, Dynamic and Spec are built in turn. Unlike gadgets and parts, there is no type
 * switch and no EquipInformation step. A null result means a check or sub-step failed.
 */
namespace ItemSerializer.PetEgg
{
    /// <summary>アイテムシリアライザ-ペットエッグベース系</summary>
    public static class BaseData
    {
        public static Parameter.Item.PetEgg.BaseData SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.PetEggParams param, bool _NoInventory = false)
        {
            var parameter = new Parameter.Item.PetEgg.BaseData();

            //>  マスターNOの分析
            var analyze = ItemSerializer.MasterNO.LongToMasterNO(common.masterno);

            //>  定義外チェック
            if (SystemError.IsCheck(System.Enum.IsDefined(typeof(Definition.Item.KindID), analyze.Kind), SystemErrorCode.UID.CODE_0424, "ItemNO[" + common.itemno + "]:Definition of unexpected came.", false)) { return null; }

            //>  ペットエッグ系アイテムチェック
            if (SystemError.IsCheck(analyze.Kind == Definition.Item.KindID.PetEgg, SystemErrorCode.UID.CODE_0425, "ItemNO[" + common.itemno + "]:Not petegg items.", false)) { return null; }

            //>  設定したい情報へコピー(共通初期化)
            parameter = (Parameter.Item.PetEgg.BaseData)ItemSerializer.CommonData.SetupCommonParameter(common);
            if (parameter == null) { return parameter; }

            //> 必要ならここでリジェクトする
            if (string.IsNullOrEmpty(parameter.Name)) { SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0339, "ItemNO[" + common.itemno + "]:Not weapon items. Kynd[" + parameter.Kind + "]:Type[" + parameter.Type + "]:Sub[" + parameter.Sub + "]:Index[" + parameter.Index + "]", true); parameter.IsPCOnly = true; return parameter; }
            // An index of 65534 sets isDummy, which exempts the item from the rarity check.
            bool isDummy = parameter.Index == 65534;
            if (SystemError.IsCheck(parameter.ItemID == Definition.Item.ItemID.PetEgg, SystemErrorCode.UID.CODE_0428, "ItemNO[" + common.itemno + "]:Illegal itemID.", true)) { return null; }
            if (SystemError.IsCheck((parameter.ItemNO != 0) || _NoInventory, SystemErrorCode.UID.CODE_0429, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true)) { return null; }
            // The condition reduces to Rarity > 0 or isDummy: rarity 0 at index 65534 passes,
            // while rarity 0 at index 5 fails.
            if (SystemError.IsCheck((parameter.Rarity > 0 && !isDummy) || isDummy, SystemErrorCode.UID.CODE_0430, "ItemNO[" + common.itemno + "]:Illegal rarity.", true)) { return null; }

            //>  静的情報の設定
            parameter.Static = Static.SetupParameter(common, parameter.Type);
            // Static here comes from the overload that takes the common record, not from
            // InitializeParameter.
            if (SystemError.IsCheck(parameter.Static != null, SystemErrorCode.UID.CODE_0432, "ItemNO[" + common.itemno + "]:Weapon static parameter is null.", false)) { return null; }

            //>  動的情報の設定
            parameter.Dynamic = Dynamic.SetupParameter(common, param);
            if (SystemError.IsCheck(parameter.Dynamic != null, SystemErrorCode.UID.CODE_0433, "ItemNO[" + common.itemno + "]:Weapon dynamic parameter is null.", false)) { return null; }

            //>  スペック情報の設定
            parameter.Spec = Spec.SetupParameter(param);
            if (SystemError.IsCheck(parameter.Spec != null, SystemErrorCode.UID.CODE_0435, "ItemNO[" + common.itemno + "]:Weapon spec parameter is null.", false)) { return null; }

            return parameter;
        }
    }
}
