/*
 * Turns a received character item record into the matching typed item parameter object.
 * CommonDataConverter decodes the kind from the master number and hands the record to that kind's
 * setup, first casting exparams to the kind's extra-parameter type where one is needed. Meseta and
 * paid currency are built inline, and any failure falls back to a dummy stack item. Setups such as
 * the addon one build on SetupCommonParameter, which allocates the subclass for the kind and fills
 * the common fields, and on SetupItemName, which looks the display name up in the text databases.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ItemSerializer
{
	//-------------------------------------------------------
	// 共通アイテムデータのコンバーター
	//-------------------------------------------------------
	public static class CommonData
	{
		/// <summary>
		/// Returns the per-kind object on success, a charges object for meseta and paid currency,
		/// and the SetupDummyParameter result whenever isError is set. _NoInventory defaults to
		/// true here and is passed to every per-kind setup call, so by default records with item
		/// number 0 are accepted.
		/// </summary>
		public static Parameter.Item.CommonData CommonDataConverter(Talreria.Common.O.Item.CharaItemCommon charaItemCommon, bool _NoInventory = true)
	    {
            //----------
            Parameter.Item.CommonData item = null;
			bool isError = false;
			// The do/while(false) runs once and gives the null-record check a break that jumps
			// straight to the error fallback; breaks inside the switch only leave the switch,
			// which then ends the loop the same way.
			do{
                //----------
                if( charaItemCommon == null ) {
					isError = true;					
					break;
				}
            	
				//----------
            	Parameter.Item.MasterNO masterNO = ItemSerializer.MasterNO.LongToMasterNO( charaItemCommon.masterno );
            	// Kind is decoded from masterno; kinds with no case here, and any undefined value,
            	// set isError through default.
            	switch( masterNO.Kind ){
            		//武器
            		case Definition.Item.KindID.Weapon :
						if( charaItemCommon.exparams != null ){
							// The explicit cast assumes exparams holds the weapon's extra
							// parameters; an object of another runtime type throws
							// InvalidCastException instead of reaching the fallback. The same
							// holds for each exparams cast below.
							Talreria.Common.O.Item.WeaponExParams exparams = (Talreria.Common.O.Item.WeaponExParams)charaItemCommon.exparams;
							item = ItemSerializer.Weapon.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							// Each kind logs a null setup result with its error code, sets isError
							// and leaves the switch.
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0603, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0604, "Wepaon (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
							break;
						}
            			break;
            		//服
					case Definition.Item.KindID.Costume :
						if( charaItemCommon.exparams != null ){
							Talreria.Common.O.Item.CostumeExParams exparams = (Talreria.Common.O.Item.CostumeExParams)charaItemCommon.exparams;
							item = ItemSerializer.Costume.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0605, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0606, "Costume (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
						}
						break;
					//スタック
					case Definition.Item.KindID.Stack :
						// Stack, Disc, WeaponCamouflage and LimitQuestKey setups take only the
						// common record, so no exparams check precedes them.
						item = ItemSerializer.Stack.BaseData.SetupParameter( charaItemCommon, _NoInventory );
						if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0607, "Illegal item.");isError = true;break;}
						break;
            		//アドオン
					case Definition.Item.KindID.Addon :
						if( charaItemCommon.exparams != null ){
							Talreria.Common.O.Item.AddonExParams exparams = (Talreria.Common.O.Item.AddonExParams)charaItemCommon.exparams;
							item = ItemSerializer.Addon.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0608, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0609, "Addon (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
						}
						break;
					//パーツ衣装
					case Definition.Item.KindID.Parts :
						if( charaItemCommon.exparams != null ){
							Talreria.Common.O.Item.PartsExParams exparams = (Talreria.Common.O.Item.PartsExParams)charaItemCommon.exparams;
							item = ItemSerializer.Parts.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0610, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0611, "Parts (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
						}
						break;
					//ディスク
					case Definition.Item.KindID.Disc :
						item = ItemSerializer.Disc.BaseData.SetupParameter( charaItemCommon, _NoInventory );
						if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0612, "Illegal item.");isError = true;break;}
						break;
					//ウェポンカモ
					case Definition.Item.KindID.WeaponCamouflage :
						item = ItemSerializer.WeaponCamouflage.BaseData.SetupParameter( charaItemCommon, _NoInventory );
						if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0613, "Illegal item.");isError = true;break;}
						break;
					//ペットエッグ
					case Definition.Item.KindID.PetEgg :
						if( charaItemCommon.exparams != null ){
							Talreria.Common.O.Item.PetEggParams exparams = (Talreria.Common.O.Item.PetEggParams)charaItemCommon.exparams;
							item = ItemSerializer.PetEgg.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0613, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0611, "PetEgg (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
						}
						break;
						//制限クエキー
					case Definition.Item.KindID.LimitQuestKey :
						item = ItemSerializer.QuestKey.BaseData.SetupParameter( charaItemCommon, _NoInventory );
						if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0613, "Illegal item.");isError = true;break;}
						break;
					//ガジェット
					case Definition.Item.KindID.Gadget :
						if( charaItemCommon.exparams != null ){
							Talreria.Common.O.Item.GadgetExParams exparams = (Talreria.Common.O.Item.GadgetExParams)charaItemCommon.exparams;
							item = ItemSerializer.Gadget.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0613, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0611, "Gadget (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
						}
						break;
					//チップ
					case Definition.Item.KindID.Chip :
						if( charaItemCommon.exparams != null ){
							Talreria.Common.O.Item.ChipExParams exparams = (Talreria.Common.O.Item.ChipExParams)charaItemCommon.exparams;
							item = ItemSerializer.Chip.BaseData.SetupParameter( charaItemCommon, exparams, _NoInventory );
							if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0614, "Illegal item.");isError = true;break;}
						}else{
							SystemError.IsCheck(charaItemCommon.exparams != null, SystemErrorCode.UID.CODE_0615, "Chip (" + charaItemCommon.name + ") charaItemCommon.exparams != null." );
							isError = true;
						}
						break;
            		//クラフト素材
					case Definition.Item.KindID.CraftItem :
						// Craft items use SetupParameter, which fills only the common fields on a
						// plain CommonData.
						item = CommonData.SetupParameter( charaItemCommon, _NoInventory );
						if( null == item ){SystemError.IsCheck(item != null, SystemErrorCode.UID.CODE_0574, "Illegal item.");isError = true;break;}
						break;
					//メセタ
					case Definition.Item.KindID.Meseta :
						// Meseta and paid currency bypass SetupCommonParameter, which has no case
						// for them, and return directly so the isError fallback never replaces
						// them.
						item = new Parameter.Item.Charges.BaseData();
	                	item.ItemID = Definition.Item.ItemID.Meseta;
	                	item.Kind = masterNO.Kind;
						item.Type = masterNO.Type;
						item.Sub = masterNO.Sub;
						item.Index = masterNO.Index;
						item.Name = charaItemCommon.name;
						ulong mesetaIcon = 0;
						// A non-numeric icon leaves 0, since TryParse writes 0 on failure, rather
						// than rejecting the item as SetupCommonParameter would.
						ulong.TryParse(charaItemCommon.icon, out mesetaIcon);
						item.IconID = mesetaIcon;
						Parameter.Item.Charges.BaseData mesetaCharges = (Parameter.Item.Charges.BaseData)item;
						mesetaCharges.Dynamic = new Parameter.Item.Charges.Dynamic();
						// The amount comes straight from param0; in an unchecked context a value
						// above int.MaxValue wraps when cast to int.
						mesetaCharges.Dynamic.Count = (int)charaItemCommon.param0;
						return item;
					//課金通貨
					case Definition.Item.KindID.Charges :
						item = new Parameter.Item.Charges.BaseData();
	                	item.ItemID = Definition.Item.ItemID.Charges;
	                	item.Kind = masterNO.Kind;
						item.Type = masterNO.Type;
						item.Sub = masterNO.Sub;
						item.Index = masterNO.Index;
						item.Name = charaItemCommon.name;
						ulong chargesIcon = 0;
						ulong.TryParse(charaItemCommon.icon, out chargesIcon);
						item.IconID = chargesIcon;
						Parameter.Item.Charges.BaseData charges = (Parameter.Item.Charges.BaseData)item;
						charges.Dynamic = new Parameter.Item.Charges.Dynamic();
						charges.Dynamic.Count = (int)charaItemCommon.param0;
						return item;
					//それ以外
            		default :
						// Unlisted kinds end in the dummy fallback without logging an error code
						// here.
						isError = true;
            			break;
            	}
    		}while(false);

			//----------
			if( isError == true ){
            	// Every error path reaches this point, including a null record, so whatever
            	// SetupDummyParameter builds from the record takes the place of the failed result.
            	item = Stack.BaseData.SetupDummyParameter( charaItemCommon );
			}
			
            //----------
			return item;
		}
		
		/// <summary>
		/// Sets up a plain item with only common fields. It checks for a defined kind, a parseable
		/// icon, a name, a non-zero item number unless _NoInventory is set, and positive rarity. A
		/// failed check returns null, and a missing name returns the data flagged IsPCOnly.
		/// </summary>
		public static Parameter.Item.CommonData SetupParameter( Talreria.Common.O.Item.CharaItemCommon common, bool _NoInventory = false )
		{
			Parameter.Item.CommonData data = new Parameter.Item.CommonData();

            //----------
			Parameter.Item.MasterNO masterNO = ItemSerializer.MasterNO.LongToMasterNO( common.masterno );

			//----------
			if( SystemError.IsCheck( System.Enum.IsDefined( typeof( Definition.Item.KindID ), masterNO.Kind ), SystemErrorCode.UID.CODE_0577, "ItemNO[" + common.itemno + "]:Definition of unexpected came." )){
                return null;
			}

			//基礎パラメーターセットアップ失敗
			data = SetupCommonParameter( common );
			// SetupCommonParameter returns null for a kind it has no class for, such as Meseta or
			// Charges, or when the icon text is not a number.
			if( data == null ){
				return data;
			}
			
			//アイテムではない
			if( string.IsNullOrEmpty( data.Name ) ){
				// A name-less record is still returned, flagged IsPCOnly, and skips the
				// item-number and rarity checks.
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0580, "ItemNO[" + common.itemno + "]:Not items.", true );
				data.IsPCOnly = true;
            	return data;
			}

            //常設インベントリでIDが存在しない
			if( SystemError.IsCheck( data.ItemNO != 0 || _NoInventory, SystemErrorCode.UID.CODE_0582, "ItemNO[" + common.itemno + "]:Illegal itemNO.", true )){
				return null;
			}

            //レアリティが0以下
			if( SystemError.IsCheck( ( data.Rarity > 0 ), SystemErrorCode.UID.CODE_0583, "ItemNO[" + common.itemno + "]:Illegal rarity.", true )){
				return null;
			}

			//----------
            return data;
		}

		/// <summary>
		/// Allocates the subclass matching the kind, so per-kind setups can cast the result to
		/// their own BaseData, then copies the shared fields. It returns null for kinds without a
		/// case and for icons that do not parse as an unsigned number.
		/// </summary>
		public static Parameter.Item.CommonData SetupCommonParameter( Talreria.Common.O.Item.CharaItemCommon common )
		{
            Parameter.Item.MasterNO masterNO = ItemSerializer.MasterNO.LongToMasterNO( common.masterno );
			Parameter.Item.CommonData data = null;

			switch( masterNO.Kind ){
				case Definition.Item.KindID.Weapon :
					data = new Parameter.Item.Weapon.BaseData();
					break;
				case Definition.Item.KindID.Addon :
					data = new Parameter.Item.Addon.BaseData();
					break;
				case Definition.Item.KindID.Costume :
					data = new Parameter.Item.Costume.BaseData();
					break;
				case Definition.Item.KindID.Parts :
					data = new Parameter.Item.Parts.BaseData();
					break;
				case Definition.Item.KindID.Disc :
					data = new Parameter.Item.Disc.BaseData();
					break;
				case Definition.Item.KindID.Stack :
					data = new Parameter.Item.Stack.BaseData();
					break;
				case Definition.Item.KindID.CraftItem :
					data = new Parameter.Item.CommonData();
					break;
				case Definition.Item.KindID.WeaponCamouflage :
					data = new Parameter.Item.WeaponCamouflage.BaseData();
					break;
				case Definition.Item.KindID.PetEgg :
					data = new Parameter.Item.PetEgg.BaseData();
					break;
				case Definition.Item.KindID.LimitQuestKey :
					data = new Parameter.Item.QuestKey.BaseData();
					break;
				case Definition.Item.KindID.Gadget :
					data = new Parameter.Item.Gadget.BaseData();
					break;
				case Definition.Item.KindID.Chip :
					data = new Parameter.Item.Chip.BaseData();
					break;
			}
			
			//----------
			if( null == data ){
				return data;
			}
			
			ulong icon = 0;
			// The icon arrives as text: "2010017" parses, while an empty or non-numeric string
			// logs CODE_0409 and rejects the item.
			bool result = ulong.TryParse( common.icon, out icon);
			if( result ){
				data.IconID = icon;
			}else{
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0409, "ItemNO[" + common.itemno + "]:Item is invalid. [" + common.name + "]" );
				return null;
			}
			
			//----------
			data.Kind = masterNO.Kind;
			data.Type = masterNO.Type;
			data.Sub = masterNO.Sub;
			data.Index = masterNO.Index;
			// CalcItemId derives the ItemID from the master number; the addon setup later requires
			// it to equal ItemID.Addon.
			data.ItemID = ItemSerializer.Inventory.CalcItemId( masterNO );
			data.ItemNO = common.itemno;
			// The name comes from the text databases, not from common.name. It is empty when no
			// entry is found, which the setups treat as a non-item record.
			data.Name = SetupItemName( masterNO );
			data.Rarity = common.rarity;
			data.SortOrder = common.sortindex;
			data.IconID = icon;
			data.Price = (ulong)common.basevalue;
			// Each commonflag counts as set for any positive value, so 1 and 2 both mean
			// prohibited and 0 means allowed.
			data.IsProhibitStock = common.commonflag0 > 0; 
			data.IsProhibitBusiness = common.commonflag1 > 0; 
			data.IsProhibitSale = common.commonflag2 > 0;
			data.IsProhibitDiscard = common.commonflag3 > 0;
			data.IsProhibitRareTransfer = common.commonflag4 > 0;
			data.IsQuestItem = common.commonflag5 > 0;
			data.IsProhibitDistribution = common.commonflag6 > 0;
			data.IsProhibitTrade = common.commonflag7 > 0;
			data.IsProhibitDisplay = common.commonflag8 > 0;
			data.IsPackOverFlow = common.packOverFlow > 0;
			data.SalePrice = common.saleValue;
			// Unlike the flags above, the paid-scratch flag must equal exactly 1; a value of 2
			// reads as false.
			data.IsPaidScratch = common.paidScratchFlag == 1;

			return data;
		}
		
		/// <summary>
		/// Resolves the display name for a master number by choosing the kind's text table and
		/// looking the entry up. It returns string.Empty when the kind has no table here, such as
		/// Meseta or Charges, or when the lookup finds nothing.
		/// </summary>
		public static string SetupItemName( Parameter.Item.MasterNO _masterNO )
		{
			string name = string.Empty;
			
  			//----------
  			if( Definition.Item.KindID.Chip == _masterNO.Kind ){
  				//検索
  				Contents.TextID textID = Contents.Text.Database.GetTextID_Chip( _masterNO.Type ) ;
				// Chip names are looked up by Index alone within the type's table, whereas other
				// kinds pass kind, type, sub and index.
				Contents.Text.Name.Information info = Contents.Text.Database.GetInformation_Name( textID, (int)_masterNO.Index );
				//ヒット
				if( info != null ){
					name = info.Name;
				}

				return name;
  			}
  			
			//----------
			switch( _masterNO.Kind ){
				case Definition.Item.KindID.Weapon :
					// Index 65534 takes the name from the explain table under the fixed key
					// SP_WEAPON instead of the per-type item table; PetEgg does the same with
					// SP_EGG.
					if( _masterNO.Index == 65534 ){
		  				Contents.TextID textID = Contents.TextID.SP_WEAPON ;
						Contents.Text.Explain.Information info = Contents.Text.Database.GetInformation_Explain( textID, "SP_WEAPON" );
						//ヒット
						if( info != null ){
							name = info.Name;
						}
					}else{
		  				Contents.TextID textID = Contents.Text.Database.GetTextID_Weapon( _masterNO.Type ) ;
						Contents.Text.Item.Information info = Contents.Text.Database.GetInformation_Item( textID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
	          			//ヒット
	          			if( info != null ){
	          				name = info.Name;
	          			}
					}
          			break;
				case Definition.Item.KindID.Addon :
	  				Contents.TextID addonTextID = Contents.Text.Database.GetTextID_Addon( _masterNO.Type ) ;
					Contents.Text.Item.Information addonInfo = Contents.Text.Database.GetInformation_Item( addonTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( addonInfo != null ){
          				name = addonInfo.Name;
          			}
          			break;
				case Definition.Item.KindID.Costume :
	  				Contents.TextID costumeTextID = Contents.Text.Database.GetTextID_Costume( _masterNO.Type ) ;
					Contents.Text.Item.Information costumeInfo = Contents.Text.Database.GetInformation_Item( costumeTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( costumeInfo != null ){
          				name = costumeInfo.Name;
          			}
          			break;
				case Definition.Item.KindID.Parts :
	  				Contents.TextID partsTextID = Contents.Text.Database.GetTextID_Parts( _masterNO.Type ) ;
					Contents.Text.Item.Information partsInfo = Contents.Text.Database.GetInformation_Item( partsTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( partsInfo != null ){
          				name = partsInfo.Name;
          			}
					break;
				case Definition.Item.KindID.Disc :
	  				// Disc is the only kind whose table choice depends on Sub as well as Type.
	  				Contents.TextID discTextID = Contents.Text.Database.GetTextID_Disk( _masterNO.Type, _masterNO.Sub ) ;
					Contents.Text.Item.Information discInfo = Contents.Text.Database.GetInformation_Item( discTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( discInfo != null ){
          				name = discInfo.Name;
          			}
					break;
				case Definition.Item.KindID.Stack :
	  				Contents.TextID stackTextID = Contents.Text.Database.GetTextID_Stack( _masterNO.Type ) ;
					Contents.Text.Item.Information stackInfo = Contents.Text.Database.GetInformation_Item( stackTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( stackInfo != null ){
          				name = stackInfo.Name;
          			}
					break;
				case Definition.Item.KindID.CraftItem :
	  				// Craft items, ordinary pet eggs and quest keys each use one fixed table
	  				// whatever their type.
	  				Contents.TextID craftTextID = Contents.TextID.ITEM_C00TBL_CSV ;
					Contents.Text.Item.Information craftInfo = Contents.Text.Database.GetInformation_Item( craftTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( craftInfo != null ){
          				name = craftInfo.Name;
          			}
					break;
				case Definition.Item.KindID.WeaponCamouflage :
	  				Contents.TextID weaponCamouflageTextID = Contents.Text.Database.GetTextID_WeaponCamouflage( _masterNO.Type ) ;
					Contents.Text.Item.Information weaponCamouflageInfo = Contents.Text.Database.GetInformation_Item( weaponCamouflageTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( weaponCamouflageInfo != null ){
          				name = weaponCamouflageInfo.Name;
          			}
          			break;
				case Definition.Item.KindID.PetEgg :
					if( _masterNO.Index == 65534 ){
		  				Contents.TextID textID = Contents.TextID.SP_EGG ;
						Contents.Text.Explain.Information info = Contents.Text.Database.GetInformation_Explain( textID, "SP_EGG" );
						//ヒット
						if( info != null ){
							name = info.Name;
						}
					}else{
		  				Contents.TextID petEggTextID = Contents.TextID.ITEM_PET00TBL_CSV ;
						Contents.Text.Item.Information petEggInfo = Contents.Text.Database.GetInformation_Item( petEggTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
	          			//ヒット
	          			if( petEggInfo != null ){
	          				name = petEggInfo.Name;
	          			}
					}
          			break;
				case Definition.Item.KindID.LimitQuestKey :
	  				Contents.TextID questKeyTextID = Contents.TextID.ITEM_QUE00TBL_CSV ;
					Contents.Text.Item.Information questKeyInfo = Contents.Text.Database.GetInformation_Item( questKeyTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( questKeyInfo != null ){
          				name = questKeyInfo.Name;
          			}
          			break;
				case Definition.Item.KindID.Gadget :
	  				Contents.TextID gadgetTextID = Contents.Text.Database.GetTextID_Gadget( _masterNO.Type ) ;
					Contents.Text.Item.Information gadgetInfo = Contents.Text.Database.GetInformation_Item( gadgetTextID, _masterNO.Kind, _masterNO.Type, _masterNO.Sub, _masterNO.Index );
          			//ヒット
          			if( gadgetInfo != null ){
          				name = gadgetInfo.Name;
          			}
          			break;
			}

			return name;
		}
	}
}
