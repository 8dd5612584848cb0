/*
 * Builds disc item records either from fixed placeholder defaults or from a stored record. The
 * record path decodes the master number and requires a defined kind equal to Disc and one of four
 * weapon types. It then takes the header from CommonData.SetupCommonParameter, checks the name,
 * item ID, item number and rarity, and attaches Static and Dynamic. The code returns null whenever
 * SystemError.IsCheck returns true; a missing name instead returns the record flagged IsPCOnly.
 */
using System;

using ItemSerializer;

using Talreria.Common;
using Talreria.Common.O.Item;

namespace ItemSerializer.Disc
{
	public static class BaseData
	{
		/// <summary>
		/// Fills the header with fixed placeholder values, keeping only the item number and type
		/// from the caller; discs get only Static and Dynamic parts, with no equip or spec.
		/// </summary>
		public static Parameter.Item.Disc.BaseData InitializeParameter( int _itemNO, Definition.Item.TypeID _typeID )
		{
			Parameter.Item.Disc.BaseData param = new Parameter.Item.Disc.BaseData( );

			param.ItemID = Definition.Item.ItemID.Disc;
			param.ItemNO = _itemNO;
			param.Kind   = Definition.Item.KindID.Disc;
			param.Type   = _typeID;
			param.Sub    = Definition.Item.SubID.None;
			param.Index  = 0;
			param.Name   = "ダミーディスク";
			param.Rarity = 2;
			param.SortOrder = 0;
			param.IconID = 1;
			param.Price  = 600;
			param.IsProhibitStock          = false;
			param.IsProhibitBusiness       = false;
			param.IsProhibitSale           = false;
			param.IsProhibitDiscard        = false;
			param.IsProhibitRareTransfer   = false;
			param.IsQuestItem              = false;
			param.IsProhibitDistribution   = false;
			param.IsProhibitTrade          = false;
			param.IsProhibitDisplay        = false;
			param.IsPackOverFlow           = false;
			param.SalePrice                = 300;
			param.IsPaidScratch            = false;

			param.Static = Static.InitializeParameter( param.Type );
			param.Dynamic = Dynamic.InitializeParameter( );

			return param;
		}

		public static Parameter.Item.Disc.BaseData SetupParameter( CharaItemCommon common, bool _NoInventory = false )
		{
			Parameter.Item.Disc.BaseData baseParam = new Parameter.Item.Disc.BaseData( );

			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO( common.masterno );

			// 破損チェック.
			if( true == SystemError.IsCheck( Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0370, "ItemNO["+common.itemno+"]:Definition of unexpected came.", false ) )
			{
				return null;
			}
			if( true == SystemError.IsCheck( Definition.Item.KindID.Disc == masterNO.Kind, SystemErrorCode.UID.CODE_0371, "ItemNO["+common.itemno+"]:Not disc items.", false ) )
			{
				return null;
			}

			// 破壊チェック
			switch( masterNO.Type )
			{
			case Definition.Item.TypeID.WeaponSword:
			case Definition.Item.TypeID.WeaponWiredLance:
			case Definition.Item.TypeID.WeaponPartizan:
			// The disc list differs from the costume one: WeaponDoubleSaber is accepted and
			// WeaponTwinDagger is not.
			case Definition.Item.TypeID.WeaponDoubleSaber:
					break;
			default:
					SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0372, "ItemNO["+common.itemno+"]:Not disc items.", false );
					return null;
			}

			// The explicit cast throws if a non-null object of another BaseData type comes back;
			// null is returned unchanged.
			baseParam = (Parameter.Item.Disc.BaseData)CommonData.SetupCommonParameter( common );
			if( null == baseParam ){ return baseParam; }

			// 名前チェック.
			if( true == string.IsNullOrEmpty( baseParam.Name ) ) 
			{
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0373, "ItemNO["+common.itemno+"]:Not disc items.", true );

				// This path returns before Static and Dynamic are assigned by this method.
				baseParam.IsPCOnly = true;
				return baseParam;
			}

			// itemIDは、ディスクか
			if( true == SystemError.IsCheck( Definition.Item.ItemID.Disc == baseParam.ItemID, SystemErrorCode.UID.CODE_0374, "ItemNO["+common.itemno+"]:Illegal itemID.", true ) )
			{
				return null;
			}

			// itemNOは正しいか
			if( true == SystemError.IsCheck( ( 0 != baseParam.ItemNO ) || ( true == _NoInventory ), SystemErrorCode.UID.CODE_0375, "ItemNO["+common.itemno+"]:Illegal itemNO.", true ) )
			{
				// Item number 0 fails unless _NoInventory is true.
				return null;
			}

			// レアリティは正しいか.
			if( true == SystemError.IsCheck( ( 0 < baseParam.Rarity ), SystemErrorCode.UID.CODE_0376, "ItemNO["+common.itemno+"]:Illegal rarity.", true ) )
			{
				return null;
			}

			baseParam.Static = Static.SetupParameter();
			if( true == SystemError.IsCheck( ( null != baseParam.Static ), SystemErrorCode.UID.CODE_0378, "ItemNO["+common.itemno+"]:Disc static parameter is null.", false ) )
			{
				return null;
			}

			// Dynamic returns null when the packed level is 0, which makes the whole record null
			// here.
			baseParam.Dynamic = Dynamic.SetupParameter( common );
			if( true == SystemError.IsCheck( ( null != baseParam.Dynamic ), SystemErrorCode.UID.CODE_0379, "ItemNO["+common.itemno+"]:Disc dynamic parameter is null.", false ) )
			{
				return null;
			}

			return baseParam;
		}
	}
}
