/*
 * Builds costume item records either from fixed placeholder defaults or from stored item data,
 * checking each step. The three setup paths share one order. They decode the master number,
 * require a defined kind equal to Costume, and require one of four weapon types. Then they fill
 * and check the header fields and attach Static, Dynamic, EquipInformation and Spec, in that
 * order. Every check goes through SystemError.IsCheck, and the code returns null whenever that
 * call returns true. A missing name or text entry is handled differently: the record is returned
 * flagged IsPCOnly instead of null.
 */
using System;
using System.Linq;

using ItemSerializer;

using Talreria.Common;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;

namespace ItemSerializer.Costume
{
	public static class BaseData
	{
		/// <summary>
		/// Fills every header field with fixed placeholder values, keeping only the item number and
		/// type from the caller. Each sub-parameter is built with its own InitializeParameter, and
		/// _variation is passed to Spec, which picks the resource assignment from it.
		/// </summary>
		public static Parameter.Item.Costume.BaseData InitializeParameter( int _itemNO, Definition.Item.TypeID _typeID, int _variation )
		{
			Parameter.Item.Costume.BaseData param = new Parameter.Item.Costume.BaseData( );

			param.ItemID = Definition.Item.ItemID.Costume;
			param.ItemNO = _itemNO;
			param.Kind   = Definition.Item.KindID.Costume;
			param.Type   = _typeID;
			param.Sub    = Definition.Item.SubID.None;
			param.Index  = 0;
			param.Name   = "ダミーコスチューム";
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
			param.Static = Static.InitializeParameter(param.Type);
			param.Dynamic = Dynamic.InitializeParameter( );

			param.EquipInformation = EquipInformation.InitializeParameter( );
			param.Spec = Spec.InitializeParameter(_variation );

			return param;
		}

		/// <summary>
		/// Builds a costume from a stored record. Header fields come from
		/// CommonData.SetupCommonParameter, and Dynamic, EquipInformation and Spec are decoded from
		/// common and param. _NoInventory set to true lets an item number of 0 pass the item-number
		/// check.
		/// </summary>
		public static Parameter.Item.Costume.BaseData SetupParameter( CharaItemCommon common, CostumeExParams param, bool _NoInventory = false )
		{
			Parameter.Item.Costume.BaseData baseParam = new Parameter.Item.Costume.BaseData( );

			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO( common.masterno );

			// 破損チェック.
			if( true == SystemError.IsCheck( Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0336, "ItemNO["+common.itemno+"]:Definition of unexpected came.", false ) )
			{
				return null;
			}
			// The defined-kind check runs first, so a kind outside the enum is reported under its
			// own error code before the Costume comparison is made.
			if( true == SystemError.IsCheck( Definition.Item.KindID.Costume == masterNO.Kind, SystemErrorCode.UID.CODE_0337, "ItemNO["+common.itemno+"]:Not costume items.", false ) )
			{
				return null;
			}

			// 破壊チェック
			switch( masterNO.Type )
			{
			// Only these four types are accepted for a costume; any other type reports its error
			// and returns null before any header data is read.
			case Definition.Item.TypeID.WeaponSword:
			case Definition.Item.TypeID.WeaponWiredLance:
			case Definition.Item.TypeID.WeaponPartizan:
			case Definition.Item.TypeID.WeaponTwinDagger:
					break;
			default:
					SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0338, "ItemNO["+common.itemno+"]:Not costume items.", false );
					return null;
			}

			// The explicit cast throws if the common builder returns a non-null object of another
			// BaseData type; a null result is returned to the caller unchanged.
			baseParam = (Parameter.Item.Costume.BaseData)CommonData.SetupCommonParameter( common );
			if( null == baseParam ){ return baseParam; }

			// 名前チェック.
			if( true == string.IsNullOrEmpty( baseParam.Name ) ) 
			{
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0339, "ItemNO["+common.itemno+"]:Not costume items. Kynd["+baseParam.Kind+"]:Type["+baseParam.Type+"]:Sub["+baseParam.Sub+"]:Index["+baseParam.Index+"]", true );

				// On this path the method returns without assigning Static, Dynamic,
				// EquipInformation or Spec, so callers must not rely on them when IsPCOnly is set
				// here.
				baseParam.IsPCOnly = true;
				return baseParam;
			}

			// itemIDは、コスチュームか
			if( true == SystemError.IsCheck( Definition.Item.ItemID.Costume == baseParam.ItemID, SystemErrorCode.UID.CODE_0340, "ItemNO["+common.itemno+"]:Illegal itemID.", true ) )
			{
				return null;
			}

			// itemNOは正しいか
			if( true == SystemError.IsCheck( ( 0 != baseParam.ItemNO ) || ( true == _NoInventory ), SystemErrorCode.UID.CODE_0341, "ItemNO["+common.itemno+"]:Illegal itemNO.", true ) )
			{
				// For example, ItemNO 0 with _NoInventory false returns null, while ItemNO 0 with
				// _NoInventory true continues.
				return null;
			}

			// レアリティは正しいか.
			if( true == SystemError.IsCheck( ( 0 < baseParam.Rarity ), SystemErrorCode.UID.CODE_0342, "ItemNO["+common.itemno+"]:Illegal rarity.", true ) )
			{
				// Rarity must be at least 1; 0 or a negative value returns null.
				return null;
			}

			// Each sub-parameter is null-checked right after it is built, so the first part that
			// fails decides the error code and stops the later parts from being built.
			baseParam.Static = Static.InitializeParameter( baseParam.Type );
			if( true == SystemError.IsCheck( ( null != baseParam.Static ), SystemErrorCode.UID.CODE_0344, "ItemNO["+common.itemno+"]:Costume static parameter is null.", false ) )
			{
				return null;
			}

			// Dynamic unpacks the lock, color indexer and fondness data from the packed fields of
			// common.
			baseParam.Dynamic = Dynamic.SetupParameter( common );
			if( true == SystemError.IsCheck( ( null != baseParam.Dynamic ), SystemErrorCode.UID.CODE_0345, "ItemNO["+common.itemno+"]:Costume dynamic parameter is null.", false ) )
			{
				return null;
			}

			baseParam.EquipInformation =	EquipInformation.SetupParameter( common );
			if( true == SystemError.IsCheck( ( null != baseParam.EquipInformation ), SystemErrorCode.UID.CODE_0346, "ItemNO["+common.itemno+"]:Costume equip parameter is null.", false ) )
			{
				return null;
			}

			// Spec takes its resource assignment, color and effect values from the
			// costume-specific param, not from common.
			baseParam.Spec = Spec.SetupParameter( common, param );
			if( true == SystemError.IsCheck( ( null != baseParam.Spec ), SystemErrorCode.UID.CODE_0347, "ItemNO["+common.itemno+"]:Costume spec parameter is null.", false ) )
			{
				return null;
			}

			return baseParam;
		}

		/// <summary>
		/// Builds a costume without a stored record, from raw item and master numbers plus a
		/// resource assignment and a color. Header fields come from the master number, and ItemID
		/// is derived by Inventory.CalcItemId. Name, rarity, price and the prohibition flags are
		/// not set here, and rarity is not checked. Unlike the record-based overload, an item
		/// number of 0 always fails.
		/// </summary>
		public static Parameter.Item.Costume.BaseData SetupParameter( long _itemNO, long _masterNO, ushort _resoruceAssign, CharaColor _charaColor )
		{
			Parameter.Item.Costume.BaseData baseParam = new Parameter.Item.Costume.BaseData( );

			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO( _masterNO );

			// 破損チェック.
			if( true == SystemError.IsCheck( Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0348, "ItemNO["+_itemNO+"]:Definition of unexpected came.", false ) )
			{
				return null;
			}
			if( true == SystemError.IsCheck( Definition.Item.KindID.Costume == masterNO.Kind, SystemErrorCode.UID.CODE_0349, "ItemNO["+_itemNO+"]:Not costume items.", false ) )
			{
				return null;
			}

			// 破壊チェック
			switch( masterNO.Type )
			{
			case Definition.Item.TypeID.WeaponSword:
			case Definition.Item.TypeID.WeaponWiredLance:
			case Definition.Item.TypeID.WeaponPartizan:
			case Definition.Item.TypeID.WeaponTwinDagger:
					break;
			default:
					SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0350, "ItemNO["+_itemNO+"]:Not costume items.", false );
					return null;
			}

			baseParam.Kind		= masterNO.Kind;
			baseParam.Type		= masterNO.Type;
			baseParam.Sub		= masterNO.Sub;
			baseParam.Index		= masterNO.Index;

			// ItemID is computed from the master number rather than read from data, so the Costume
			// check below tests that derivation.
			baseParam.ItemID	= Inventory.CalcItemId( masterNO );
			baseParam.ItemNO	= _itemNO;

			// itemIDは、コスチュームか
			if( true == SystemError.IsCheck( Definition.Item.ItemID.Costume == baseParam.ItemID, SystemErrorCode.UID.CODE_0351, "ItemNO["+_itemNO+"]:Illegal itemID.", true ) )
			{
				return null;
			}

			// itemNOは正しいか
			if( true == SystemError.IsCheck( ( 0 != baseParam.ItemNO ), SystemErrorCode.UID.CODE_0352, "ItemNO["+_itemNO+"]:Illegal itemNO.", true ) )
			{
				return null;
			}

			baseParam.Static = Static.InitializeParameter( baseParam.Type );
			if( true == SystemError.IsCheck( ( null != baseParam.Static ), SystemErrorCode.UID.CODE_0353, "ItemNO["+_itemNO+"]:Costume static parameter is null.", false ) )
			{
				return null;
			}

			// This Dynamic carries only the color: lock is false, and PSO2 equipment and fondness
			// are not set by this overload.
			baseParam.Dynamic = Dynamic.SetupParameter( _charaColor );
			if( true == SystemError.IsCheck( ( null != baseParam.Dynamic ), SystemErrorCode.UID.CODE_0354, "ItemNO["+_itemNO+"]:Costume dynamic parameter is null.", false ) )
			{
				return null;
			}

			baseParam.EquipInformation = EquipInformation.SetupParameter();
			if( true == SystemError.IsCheck( ( null != baseParam.EquipInformation ), SystemErrorCode.UID.CODE_0355, "ItemNO["+_itemNO+"]:Costume equip parameter is null.", false ) )
			{
				return null;
			}

			// This Spec gets only the resource assignment; its color indexer is zeroed, and effect
			// and flag values are left at their defaults.
			baseParam.Spec = Spec.SetupParameter( _itemNO, _resoruceAssign );
			if( true == SystemError.IsCheck( ( null != baseParam.Spec ), SystemErrorCode.UID.CODE_0356, "ItemNO["+_itemNO+"]:Costume spec parameter is null.", false ) )
			{
				return null;
			}

			return baseParam;
		}

		/// <summary>
		/// Works like the record-based overload but fills the header itself instead of calling
		/// CommonData.SetupCommonParameter. The name comes from the text database and the other
		/// header fields are copied from common. There is no item-number check here.
		/// </summary>
		public static Parameter.Item.Costume.BaseData ScratchSetupParameter( CharaItemCommon common, CostumeExParams param )
		{
			Parameter.Item.Costume.BaseData baseParam = new Parameter.Item.Costume.BaseData( );

			Parameter.Item.MasterNO masterNO = MasterNO.LongToMasterNO( common.masterno );

			// 破損チェック.
			if( true == SystemError.IsCheck( Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0357, "ItemNO["+common.itemno+"]:Definition of unexpected came.", false ) )
			{
				return null;
			}
			if( true == SystemError.IsCheck( Definition.Item.KindID.Costume == masterNO.Kind, SystemErrorCode.UID.CODE_0358, "ItemNO["+common.itemno+"]:Not costume items.", false ) )
			{
				return null;
			}

			Definition.Item.TypeID weaponType = masterNO.Type;
			switch( weaponType )
			{
			case Definition.Item.TypeID.WeaponSword:
			case Definition.Item.TypeID.WeaponWiredLance:
			case Definition.Item.TypeID.WeaponPartizan:
			case Definition.Item.TypeID.WeaponTwinDagger:
				break;
			default:
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0359, "ItemNO["+common.itemno+"]:Not costume items.", false );
				return null;
			}

			baseParam.Kind		= masterNO.Kind;
			baseParam.Type		= masterNO.Type;
			baseParam.Sub		= masterNO.Sub;
			baseParam.Index		= masterNO.Index;

			// マスター情報.
			Contents.Text.Item.Information itemInfo = null;
			string szName = string.Empty;

			// The name lookup first gets the text ID for the costume type, then queries by the
			// full kind, type, sub and index key; no entry means no name.
			Contents.TextID textID = Contents.Text.Database.GetTextID_Costume( baseParam.Type, null );
			itemInfo = Contents.Text.Database.GetInformation_Item( textID, baseParam.Kind, baseParam.Type, baseParam.Sub, baseParam.Index );
			if( null != itemInfo )
			{
				szName = itemInfo.Name;
			}
			else
			{
				SystemError.IsCheck( false, SystemErrorCode.UID.CODE_0360, "ItemNO["+common.itemno+"]:Not costume items.", true );

				// The record is returned flagged IsPCOnly before ItemID, name, rarity, flags or
				// any sub-parameter is assigned.
				baseParam.IsPCOnly = true;
				return baseParam;
			}

			baseParam.ItemID        = Inventory.CalcItemId( masterNO );
			baseParam.ItemNO        = common.itemno;
			baseParam.Name          = szName;
			baseParam.Rarity        = common.rarity;
			baseParam.SortOrder     = common.sortindex;
			// common.icon is a string parsed as UInt64, so non-numeric or negative text makes
			// UInt64.Parse throw instead of returning null.
			baseParam.IconID        = UInt64.Parse( common.icon );
			baseParam.Price         = (UInt64)common.basevalue;

			// itemIDは、コスチュームか.
			if( true == SystemError.IsCheck( Definition.Item.ItemID.Costume == baseParam.ItemID, SystemErrorCode.UID.CODE_0361, "ItemNO["+common.itemno+"]:Illegal itemID.", true ) )
			{
				return null;
			}

			// レアリティは正しいか.
			if( true == SystemError.IsCheck( ( 0 < baseParam.Rarity ), SystemErrorCode.UID.CODE_0362, "ItemNO["+common.itemno+"]:Illegal rarity.", true ) )
			{
				return null;
			}

			// Each common flag counts as set when it is greater than zero: 2 gives true, while 0
			// or a negative value gives false.
			baseParam.IsProhibitStock				= ( common.commonflag0 > 0 ) ? true : false;
			baseParam.IsProhibitBusiness			= ( common.commonflag1 > 0 ) ? true : false;
			baseParam.IsProhibitSale                = ( common.commonflag2 > 0 ) ? true : false;
			baseParam.IsProhibitDiscard             = ( common.commonflag3 > 0 ) ? true : false;
			baseParam.IsProhibitRareTransfer        = ( common.commonflag4 > 0 ) ? true : false;
			baseParam.IsQuestItem					= ( common.commonflag5 > 0 ) ? true : false;
			baseParam.IsProhibitDistribution        = ( common.commonflag6 > 0 ) ? true : false;
			baseParam.IsProhibitTrade               = ( common.commonflag7 > 0 ) ? true : false;
			baseParam.IsProhibitDisplay				= ( common.commonflag8 > 0 ) ? true : false;
			baseParam.IsPackOverFlow				= ( common.packOverFlow > 0 ) ? true : false;
			baseParam.SalePrice						= common.saleValue;
			// Paid scratch needs an exact match: only 1 gives true and 2 gives false, unlike the
			// greater-than-zero rule above.
			baseParam.IsPaidScratch					= (1 == common.paidScratchFlag) ? true : false;

			baseParam.Static = Static.InitializeParameter( baseParam.Type );
			if( true == SystemError.IsCheck( ( null != baseParam.Static ), SystemErrorCode.UID.CODE_0364, "ItemNO["+common.itemno+"]:Costume static parameter is null.", false ) )
			{
				return null;
			}

			baseParam.Dynamic = Dynamic.SetupParameter( common );
			if( true == SystemError.IsCheck( ( null != baseParam.Dynamic ), SystemErrorCode.UID.CODE_0365, "ItemNO["+common.itemno+"]:Costume dynamic parameter is null.", false ) )
			{
				return null;
			}

			baseParam.EquipInformation =	EquipInformation.SetupParameter( common );
			if( true == SystemError.IsCheck( ( null != baseParam.EquipInformation ), SystemErrorCode.UID.CODE_0366, "ItemNO["+common.itemno+"]:Costume equip parameter is null.", false ) )
			{
				return null;
			}

			baseParam.Spec = Spec.SetupParameter( common, param );
			if( true == SystemError.IsCheck( ( null != baseParam.Spec ), SystemErrorCode.UID.CODE_0367, "ItemNO["+common.itemno+"]:Costume spec parameter is null.", false ) )
			{
				return null;
			}

			return baseParam;
		}
	}
}
