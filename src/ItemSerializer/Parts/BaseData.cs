/*
 * Produces the base parameter for a weapon part in three ways: a fixed placeholder, a full build
 * from a character item record with part parameters, or a build from just an item number, master
 * number and resource assignment. Both SetupParameter overloads follow one pattern. They decode
 * the master number, check kind and type, fill the identity fields and run further guards, then
 * create Static, Dynamic, EquipInformation and Spec in that order. Each guard passes IsCheck the
 * condition under test and returns null when IsCheck returns true, so callers must treat null as a
 * failed build.
 */
namespace ItemSerializer.Parts
{
    /// <summary>アイテムシリアライザ-パーツベース系</summary>
    public static class BaseData
    {
        /// <summary>
        /// Builds a placeholder part of the given type without reading any database. It has rarity
        /// 2, icon 1, price 600 and sale price 300, every prohibition flag cleared, and default
        /// sub-objects.
        /// </summary>
        public static Parameter.Item.Parts.BaseData InitializeParameter(int _itemNO, Definition.Item.TypeID _typeID)
        {
            var parameter = new Parameter.Item.Parts.BaseData();

            parameter.ItemID = Definition.Item.ItemID.Parts;                        //!< アイテムID
            parameter.ItemNO = _itemNO;                                             //!< アイテム管理番号
            parameter.Kind = Definition.Item.KindID.Parts;                          //!< アイテム種別
            parameter.Type = _typeID;                                               //!< アイテムタイプ
            parameter.Sub = Definition.Item.SubID.None;                             //!< アイテムサブ
            parameter.Index = 0;                                                    //!< アイテムインデックス
            // The name is a fixed placeholder string rather than a text-database entry.
            parameter.Name = "ダミーパーツ";                                 //!< 名称
            parameter.Rarity = 2;                                                   //!< レアリティ
            parameter.SortOrder = 0;                                                //!< ソート順
            parameter.IconID = 1;                                                   //!< アイコンID
            parameter.Price = 600;                                                  //!< 価格
            parameter.IsProhibitStock = false;                                      //!< 倉庫へのアイテム受け渡し禁止フラグ
            parameter.IsProhibitBusiness = false;                                   //!< 売り物としての使用禁止かのフラグ
            parameter.IsProhibitSale = false;                                       //!< 売却禁止かのフラグ
            parameter.IsProhibitDiscard = false;                                    //!< 破棄禁止かのフラグ
            parameter.IsProhibitRareTransfer = false;                               //!< レア度剥奪移動禁止かのフラグ
            parameter.IsQuestItem = false;                                          //!< クエストアイテムかのフラグ
            parameter.IsProhibitDistribution = false;                               //!< 配布禁止
            parameter.IsProhibitTrade = false;                                      //!< その他交換不可
            parameter.IsProhibitDisplay = false;                                    //!< プレイヤーコネクト用
            parameter.IsPackOverFlow = false;                                       //!< 引き出し数オーバー
            parameter.SalePrice = 300;                                              //!< 売却価格
            parameter.IsPaidScratch = false;                                        //!< 有料の同種を持った状態でのスクラッチ可能判定

            // Each of the four sub-objects comes from its own InitializeParameter method, so none
            // of them is null in the placeholder.
            parameter.Static = Static.InitializeParameter(parameter.Type);          //!< 静的パラメータ
            parameter.Dynamic = Dynamic.InitializeParameter();                      //!< 動的パラメータ
            parameter.EquipInformation = EquipInformation.InitializeParameter();    //!< 装着可能判定
            parameter.Spec = Spec.InitializeParameter();                            //!< パーツへの特殊化した情報

            return parameter;
        }

        /// <summary>
        /// As with gadgets and pet eggs, _NoInventory defaults to false here, so an item number of
        /// zero is rejected unless the caller passes true.
        /// </summary>
        public static Parameter.Item.Parts.BaseData SetupParameter(Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.PartsExParams param, bool _NoInventory = false)
        {
            // This instance is replaced by the object CommonData returns once the kind and type
            // checks pass.
            var parameter = new Parameter.Item.Parts.BaseData();

            //>  マスターNOの分析
            var analyze = ItemSerializer.MasterNO.LongToMasterNO(common.masterno);

            //>  定義外チェック
            if (SystemError.IsCheck(System.Enum.IsDefined(typeof(Definition.Item.KindID), analyze.Kind), SystemErrorCode.UID.CODE_0381, "ItemNO[" + common.itemno + "]:Definition of unexpected came.", false)) { return null; }

            //>  パーツ系アイテムチェック
            if (SystemError.IsCheck(analyze.Kind == Definition.Item.KindID.Parts, SystemErrorCode.UID.CODE_0382, "ItemNO[" + common.itemno + "]:Not parts items.", false)) { return null; }
            // Six weapon types are accepted as parts, against two for gadgets; any other type is
            // reported and yields null before CommonData is called.
            switch (analyze.Type)
            {
                case Definition.Item.TypeID.WeaponSword: break;
                case Definition.Item.TypeID.WeaponWiredLance: break;
                case Definition.Item.TypeID.WeaponPartizan: break;
                case Definition.Item.TypeID.WeaponTwinDagger: break;
                case Definition.Item.TypeID.WeaponDoubleSaber: break;
                case Definition.Item.TypeID.WeaponKnuckle: break;
                default: SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0383, "ItemNO[" + common.itemno + "]:Not parts items.", false); return null;
            }

            //>  設定したい情報へコピー(共通初期化)
            parameter = (Parameter.Item.Parts.BaseData)ItemSerializer.CommonData.SetupCommonParameter(common);
            // CommonData's result is cast to the parts type, and a null from it is passed straight
            // back to the caller.
            if (parameter == null) { return parameter; }

            //> 必要ならここでリジェクトする
            if (string.IsNullOrEmpty(parameter.Name)) { SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0384, "ItemNO[" + common.itemno + "]:Not parts items.", true); parameter.IsPCOnly = true; return parameter; }
            if (SystemError.IsCheck(parameter.ItemID == Definition.Item.ItemID.Parts, SystemErrorCode.UID.CODE_0385, "ItemNO[" + common.itemno + "]:Illegal itemID.", true)) { return null; }
            if (SystemError.IsCheck((parameter.ItemNO != 0) || _NoInventory, SystemErrorCode.UID.CODE_0386, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true)) { return null; }
            // Unlike gadgets, parts have no icon ID check after the rarity check.
            if (SystemError.IsCheck((parameter.Rarity > 0), SystemErrorCode.UID.CODE_0387, "ItemNO[" + common.itemno + "]:Illegal rarity.", true)) { return null; }

            //>  静的情報の設定
            parameter.Static = Static.InitializeParameter(parameter.Type);
            // Static is built from the Type that CommonData filled in.
            if (SystemError.IsCheck(parameter.Static != null, SystemErrorCode.UID.CODE_0389, "ItemNO[" + common.itemno + "]:Parts static parameter is null.", false)) { return null; }

            //>  動的情報の設定
            parameter.Dynamic = Dynamic.SetupParameter(common);
            if (SystemError.IsCheck(parameter.Dynamic != null, SystemErrorCode.UID.CODE_0390, "ItemNO[" + common.itemno + "]:Parts dynamic parameter is null.", false)) { return null; }

            //>  装備情報の設定
            parameter.EquipInformation = EquipInformation.SetupParameter(common);
            if (SystemError.IsCheck(parameter.EquipInformation != null, SystemErrorCode.UID.CODE_0391, "ItemNO[" + common.itemno + "]:Parts equip parameter is null.", false)) { return null; }

            //>  スペック情報の設定
            parameter.Spec = Spec.SetupParameter(common, param);
            // Spec takes the common record for the item number in its message, plus the part
            // parameters holding the resource assignment. An assignment outside 40000 to 59999
            // makes it null and fails this build.
            if (SystemError.IsCheck(parameter.Spec != null, SystemErrorCode.UID.CODE_0392, "ItemNO[" + common.itemno + "]:Parts spec parameter is null.", false)) { return null; }

            return parameter;
        }

        /// <summary>
        /// Builds a part without a character item record. Identity comes from the decoded master
        /// number and the ID from Inventory.CalcItemId. There is no _NoInventory escape, so an item
        /// number of zero always fails.
        /// </summary>
        public static Parameter.Item.Parts.BaseData SetupParameter(long _itemNO, long _masterNO, ushort _resoruceAssign)
        {
            var parameter = new Parameter.Item.Parts.BaseData();

            //>  確保
            parameter.Static = Static.InitializeParameter(parameter.Type);          //!< 静的パラメータ
            parameter.Dynamic = Dynamic.InitializeParameter();                      //!< 動的パラメータ
            parameter.EquipInformation = EquipInformation.InitializeParameter();    //!< 装着可能判定
            parameter.Spec = Spec.InitializeParameter();                            //!< パーツへの特殊化した情報

            //>  マスターNOの分析
            var analyze = ItemSerializer.MasterNO.LongToMasterNO(_masterNO);

            //>  定義外チェック
            if (SystemError.IsCheck(System.Enum.IsDefined(typeof(Definition.Item.KindID), analyze.Kind), SystemErrorCode.UID.CODE_0393, "ItemNO[" + _itemNO + "]:Definition of unexpected came.", false)) { return null; }

            //>  パーツ系アイテムチェック
            if (SystemError.IsCheck(analyze.Kind == Definition.Item.KindID.Parts, SystemErrorCode.UID.CODE_0394, "ItemNO[" + _itemNO + "]:Not parts items.", false)) { return null; }
            switch (analyze.Type)
            {
                case Definition.Item.TypeID.WeaponSword: break;
                case Definition.Item.TypeID.WeaponWiredLance: break;
                case Definition.Item.TypeID.WeaponPartizan: break;
                case Definition.Item.TypeID.WeaponTwinDagger: break;
                case Definition.Item.TypeID.WeaponDoubleSaber: break;
                case Definition.Item.TypeID.WeaponKnuckle: break;
                default: SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0395, "ItemNO[" + _itemNO + "]:Not parts items.", false); return null;
            }

            // Kind, Type, Sub and Index come straight from the decoded master number rather than
            // from a CommonData copy, and this method sets no name, rarity or price.
            parameter.Kind = analyze.Kind;                                          //!< アイテム種別
            parameter.Type = analyze.Type;                                          //!< アイテムタイプ
            parameter.Sub = analyze.Sub;                                            //!< アイテムサブ
            parameter.Index = analyze.Index;                                        //!< アイテムインデックス
            // ItemID is derived from the analysis and must then equal Parts, so a master number
            // whose kind passes but maps to another ItemID is rejected.
            parameter.ItemID = ItemSerializer.Inventory.CalcItemId(analyze);        //!< アイテムID
            parameter.ItemNO = _itemNO;                                             //!< アイテム管理番号

            //> 必要ならここでリジェクトする
            if (SystemError.IsCheck(parameter.ItemID == Definition.Item.ItemID.Parts, SystemErrorCode.UID.CODE_0396, "ItemNO[" + _itemNO + "]:Illegal itemID.", true)) { return null; }
            // No rarity check follows, since this path sets no rarity.
            if (SystemError.IsCheck(parameter.ItemNO != 0 , SystemErrorCode.UID.CODE_0397, "ItemNO[" + _itemNO + "]:Illegal itemNO.", true)) { return null; }

            //>  静的情報の設定
            parameter.Static = Static.InitializeParameter(parameter.Type);
            if (SystemError.IsCheck(parameter.Static != null, SystemErrorCode.UID.CODE_0398, "ItemNO[" + _itemNO + "]:Parts static parameter is null.", false)) { return null; }

            //>  動的情報の設定
            parameter.Dynamic = Dynamic.SetupParameter();
            // The parameterless Dynamic and EquipInformation overloads are used here, as there is
            // no common record to decode.
            if (SystemError.IsCheck(parameter.Dynamic != null, SystemErrorCode.UID.CODE_0399, "ItemNO[" + _itemNO + "]:Parts dynamic parameter is null.", false)) { return null; }

            //>  装備情報の設定
            parameter.EquipInformation = EquipInformation.SetupParameter();
            if (SystemError.IsCheck(parameter.EquipInformation != null, SystemErrorCode.UID.CODE_0400, "ItemNO[" + _itemNO + "]:Parts equip parameter is null.", false)) { return null; }

            //>  スペック情報の設定
            parameter.Spec = Spec.SetupParameter(_itemNO, _resoruceAssign);
            // Spec applies the same 40000 to 59999 range to the resource assignment, so 45000
            // passes and 9999 fails.
            if (SystemError.IsCheck(parameter.Spec != null, SystemErrorCode.UID.CODE_0401, "ItemNO[" + _itemNO + "]:Parts spec parameter is null.", false)) { return null; }

            return parameter;
        }
    }
}
