/*
 * Turns a character item record plus gadget parameters into a full gadget item parameter. The
 * master number is decoded first and its kind and type are checked. CommonData then fills the
 * shared item fields, further guards validate them, and Static, Dynamic, EquipInformation and Spec
 * are built in turn. Each guard passes IsCheck the condition under test and returns null when
 * IsCheck returns true, so a null result means some check or sub-step failed.
 */
namespace ItemSerializer.Gadget
{
    /// <summary>アイテムシリアライザ-ガジェットベース系</summary>
    public static class BaseData
    {
        public static Parameter.Item.Gadget.BaseData SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.GadgetExParams param, bool _NoInventory = false)
        {
            var parameter = new Parameter.Item.Gadget.BaseData();

            //>  マスターNOの分析
            var analyze = ItemSerializer.MasterNO.LongToMasterNO(common.masterno);

            //>  定義外チェック
            if (SystemError.IsCheck(System.Enum.IsDefined(typeof(Definition.Item.KindID), analyze.Kind), SystemErrorCode.UID.CODE_0262, "ItemNO[" + common.itemno + "]:Definition of unexpected came.", false)) { return null; }

            //>  ガジェット系アイテムチェック
            if (SystemError.IsCheck(analyze.Kind == Definition.Item.KindID.Gadget, SystemErrorCode.UID.CODE_0263, "ItemNO[" + common.itemno + "]:Not gadget items.", false)) { return null; }
            // Only WeaponSword and WeaponWiredLance are accepted as gadget types; any other type
            // is reported under its own code and yields null.
            switch (analyze.Type)
            {
                case Definition.Item.TypeID.WeaponSword: break;
                case Definition.Item.TypeID.WeaponWiredLance: break;
                default: SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0264, "ItemNO[" + common.itemno + "]:Not gadget items.", false); return null;
            }

            //>  設定したい情報へコピー(共通初期化)
            parameter = (Parameter.Item.Gadget.BaseData)ItemSerializer.CommonData.SetupCommonParameter(common);
            if (parameter == null) { return parameter; }

            //> 必要ならここでリジェクトする
            if (string.IsNullOrEmpty(parameter.Name)) { SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0339, "ItemNO[" + common.itemno + "]:Not gadget items. Kynd[" + parameter.Kind + "]:Type[" + parameter.Type + "]:Sub[" + parameter.Sub + "]:Index[" + parameter.Index + "]", true); parameter.IsPCOnly = true; return parameter; }
            if (SystemError.IsCheck(parameter.ItemID == Definition.Item.ItemID.Gadget, SystemErrorCode.UID.CODE_0266, "ItemNO[" + common.itemno + "]:Illegal itemID.", true)) { return null; }
            // An item number of zero fails unless _NoInventory is true.
            if (SystemError.IsCheck((parameter.ItemNO != 0) || _NoInventory, SystemErrorCode.UID.CODE_0267, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true)) { return null; }
            if (SystemError.IsCheck((parameter.Rarity > 0), SystemErrorCode.UID.CODE_0268, "ItemNO[" + common.itemno + "]:Illegal rarity.", true)) { return null; }
            // Integer division keeps only the millions and above, so 2000123 passes while 1999999
            // and 3000000 fail.
            if (SystemError.IsCheck((parameter.IconID / 1000000) == 2, SystemErrorCode.UID.CODE_0269, "ItemNO[" + common.itemno + "]:Illegal iconID.", true)) { return null; }

            //>  静的情報の設定
            parameter.Static = Static.InitializeParameter(parameter.Type);
            if (SystemError.IsCheck(parameter.Static != null, SystemErrorCode.UID.CODE_0270, "ItemNO[" + common.itemno + "]:Gadget static parameter is null.", false)) { return null; }

            //>  動的情報の設定
            parameter.Dynamic = Dynamic.SetupParameter(common, param);
            // Dynamic decodes its values from the common record's packed params, while Spec below
            // reads only the gadget parameters.
            if (SystemError.IsCheck(parameter.Dynamic != null, SystemErrorCode.UID.CODE_0271, "ItemNO[" + common.itemno + "]:Gadget dynamic parameter is null.", false)) { return null; }

            //>  装備情報の設定
            parameter.EquipInformation = EquipInformation.SetupParameter(common);
            if (SystemError.IsCheck(parameter.EquipInformation != null, SystemErrorCode.UID.CODE_0272, "ItemNO[" + common.itemno + "]:Gadget equip parameter is null.", false)) { return null; }

            //>  スペック情報の設定
            parameter.Spec = Spec.SetupParameter(param);
            if (SystemError.IsCheck(parameter.Spec != null, SystemErrorCode.UID.CODE_0273, "ItemNO[" + common.itemno + "]:Gadget spec parameter is null.", false)) { return null; }

            return parameter;
        }
    }
}
