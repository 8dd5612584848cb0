/*
 * Builds the addon item parameter object in two ways: InitializeParameter fills a placeholder
 * addon with fixed values, and SetupParameter converts a received item record into a validated
 * addon. SetupParameter first checks the kind and weapon type decoded from the master number. It
 * then lets CommonData.SetupCommonParameter fill the shared fields, runs a chain of guards, and
 * attaches Static, Dynamic, EquipInformation and Spec in that order. A failed guard returns null,
 * so callers get a complete addon, a name-less one flagged IsPCOnly, or null.
 */
using UnityEngine;

namespace ItemSerializer.Addon
{
	//-------------------------------------------------------
	//-------------------------------------------------------
	//ベースのアドオンパラメータ
	public static class BaseData
	{
		/// <summary>
		/// Placeholder values are fixed; only the item number and weapon type come from the caller,
		/// and the type is passed on to Static so the per-type block matches it.
		/// </summary>
		public static Parameter.Item.Addon.BaseData InitializeParameter( int _itemNO, Definition.Item.TypeID _typeID )
        {
			Parameter.Item.Addon.BaseData item = new Parameter.Item.Addon.BaseData();

			item.ItemID     = Definition.Item.ItemID.Addon;
			item.ItemNO     = _itemNO;
			item.Kind       = Definition.Item.KindID.Addon;
			item.Type       = _typeID;
			item.Sub        = Definition.Item.SubID.None;
			item.Index      = 0;
			item.Name       = "ダミーアドオン";
			item.Rarity     = 2;
			item.SortOrder  = 0;
			// 2010017 divided by 1000000 gives 2, so this placeholder icon falls in the band
			// SetupParameter requires.
			item.IconID     = 2010017;
			item.Price      = 600;
			item.IsProhibitStock       = false;
			item.IsProhibitBusiness    = false;
			item.IsProhibitSale        = false;
			item.IsProhibitDiscard     = false;
			item.IsProhibitRareTransfer= false;
			item.IsQuestItem           = false;
			item.IsProhibitDistribution= false;
			item.IsProhibitTrade       = false;
			item.IsProhibitDisplay     = false;
			item.IsPackOverFlow        = false;
			item.SalePrice             = 300;
			item.IsPaidScratch         = false;


			item.Static          = ItemSerializer.Addon.Static.InitializeParameter( item.Type );
			item.Dynamic         = ItemSerializer.Addon.Dynamic.InitializeParameter();
			item.EquipInformation= ItemSerializer.EquipInformation.InitializeParameter();
			item.Spec            = ItemSerializer.Addon.Spec.InitializeParameter();

            //----------
            return item;
		}
		
		/// <summary>
		/// IsCheck is given the condition a valid addon must meet, and when it returns true the
		/// method gives up with null. _NoInventory lets a record with item number 0 through.
		/// </summary>
		public static Parameter.Item.Addon.BaseData SetupParameter( Talreria.Common.O.Item.CharaItemCommon common, Talreria.Common.O.Item.AddonExParams param, bool _NoInventory = false )
		{
			Parameter.Item.Addon.BaseData data = new Parameter.Item.Addon.BaseData();

            //----------
			Parameter.Item.MasterNO masterNO = ItemSerializer.MasterNO.LongToMasterNO( common.masterno );

			if( SystemError.IsCheck( System.Enum.IsDefined( typeof( Definition.Item.KindID ), masterNO.Kind ), SystemErrorCode.UID.CODE_0262, "ItemNO[" + common.itemno + "]:Definition of unexpected came." )){
                return null;
			}
			if( SystemError.IsCheck( masterNO.Kind == Definition.Item.KindID.Addon, SystemErrorCode.UID.CODE_0263, "ItemNO[" + common.itemno + "]:Not addon items." )){
				return null;
			}
			// Only these four weapon types may carry addons; any other type logs CODE_0264 and
			// yields null.
			switch( masterNO.Type ){
				case Definition.Item.TypeID.WeaponSword :
				case Definition.Item.TypeID.WeaponWiredLance :
				case Definition.Item.TypeID.WeaponPartizan :
				case Definition.Item.TypeID.WeaponTwinDagger :
						break;
				default :
					SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0264, "ItemNO[" + common.itemno + "]:Not addon items." );
					return null;
			}
			
			//基礎パラメーターセットアップ失敗
			data = (Parameter.Item.Addon.BaseData)ItemSerializer.CommonData.SetupCommonParameter( common );
			// The cast above holds because the kind was checked to be Addon and
			// SetupCommonParameter allocates an Addon.BaseData for that kind; null here means the
			// icon text did not parse as a number.
			if( data == null ){
				return data;
			}
			
			//アイテムではない
			if( string.IsNullOrEmpty( data.Name ) ){
				// An empty name means no text entry was found for the master number; the data is
				// returned flagged IsPCOnly, with Static, Dynamic, EquipInformation and Spec left
				// unset.
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0339, "ItemNO[" + common.itemno + "]:Not addon items. Kynd[" + data.Kind + "]:Type[" + data.Type + "]:Sub[" + data.Sub + "]:Index[" + data.Index + "]", true );
				data.IsPCOnly = true;
            	return data;
			}

			//アドオンではない
			if( SystemError.IsCheck( data.ItemID == Definition.Item.ItemID.Addon, SystemErrorCode.UID.CODE_0266, "ItemNO[" + common.itemno + "]:Illegal itemID.", true )){
				return null;
			}
			
			//インベントリに必要なのにIDが存在しない
			if( SystemError.IsCheck( data.ItemNO != 0 || _NoInventory, SystemErrorCode.UID.CODE_0267, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true )){
				return null;
			}

			//レアリティが0以下
			if( SystemError.IsCheck( ( data.Rarity > 0 ), SystemErrorCode.UID.CODE_0268, "ItemNO[" + common.itemno + "]:Illegal rarity.", true )){
				return null;
			}
			
			//IconIDが2000000番台ではない
			if( SystemError.IsCheck( data.IconID / 1000000 == 2, SystemErrorCode.UID.CODE_0269, "ItemNO[" + common.itemno + "]:Illegal iconID.", true )){
				return null;
			}
			
			data.Static = ItemSerializer.Addon.Static.InitializeParameter( data.Type );
			if( SystemError.IsCheck( data.Static != null, SystemErrorCode.UID.CODE_0270, "ItemNO[" + common.itemno + "]:Addon static parameter is null." )){
				return null;
			}
			
			data.Dynamic = ItemSerializer.Addon.Dynamic.SetupParameter( common, param );
			if( SystemError.IsCheck( data.Dynamic != null, SystemErrorCode.UID.CODE_0271, "ItemNO[" + common.itemno + "]:Addon dynamic parameter is null." )){
				return null;
			}
			
			data.EquipInformation = ItemSerializer.EquipInformation.SetupParameter( common );
			if( SystemError.IsCheck( data.EquipInformation != null, SystemErrorCode.UID.CODE_0272, "ItemNO[" + common.itemno + "]:Addon equip parameter is null." )){
				return null;
			}
			
			// Spec needs the grind level, so Dynamic must be set up before it; rarity was already
			// checked to be positive, so the uint cast keeps its value.
			data.Spec = ItemSerializer.Addon.Spec.SetupParameter( param, (uint)data.Rarity, (uint)data.Dynamic.Grind );
			if( SystemError.IsCheck( data.Spec != null, SystemErrorCode.UID.CODE_0273, "ItemNO[" + common.itemno + "]:Addon spec parameter is null." )){
				return null;
			}

            //----------
            return data;
		}
	}
}
