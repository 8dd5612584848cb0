/*
 * Turns box-gacha server responses into client parameter objects and records won items in the
 * shared player inventory. GetScrachListResponse copies each non-null category into a
 * RaidScratchList. DoGachaSerializer walks the won items, checks each master number's kind, and
 * appends one carry count per item to stackCountList. It then hands the item to the AddParameter
 * helper for its kind, which builds the item data, adds or merges it into the inventory and
 * appends new item numbers to newItemList. Over-stack items are only converted and appended, with
 * no inventory change here, while GetChipBase and GetChipBaseData build chip data without touching
 * any inventory.
 */
using System.Collections;
using System.Collections.Generic;
using System;

using Talreria.Common.O.Item;
using Talreria.Common.O.Response;
using Definition.Scratch;
using Definition.Item;
using Parameter.Scrach;
using Parameter.Item.Stack;
using Talreria.Common.O;
using Parameter.Item;
using Parameter.Item.Chip;
using Parameter.RaidScratch;
using Parameter;

namespace ItemSerializer.RaidScratchSerializer{
	/// <summary>
	/// /order/boxgacha/list   がちゃの情報のシリアライズ処理
	/// </summary>
	public static class RaidScratchSerializer{
		/// <summary>
		/// /order/boxgacha/list がちゃの情報のシリアライズ処理
		/// </summary>
		/// <returns>The scrach list response.</returns>
		/// <param name="response">Response.</param>
		public static List<RaidScratchList> GetScrachListResponse(List<Talreria.Common.O.Response.BoxGachaCategory> response){

			// The list is allocated before the empty check, but an empty response returns null
			// rather than an empty list, so callers must handle null.
			List<RaidScratchList> returnRaidScratch = new List<RaidScratchList>();
			if (response.Count == 0) {
				return null;
			}
			string tmpBGURL = string.Empty;

			for (int i = 0; i < response.Count; i++) {

				// Null entries are skipped silently, so the result can be shorter than the
				// response; a response holding only nulls gives an empty list, not null.
				if(response[i] == null)continue;

				RaidScratchList data = new RaidScratchList();

				data.assignName = response[i].assignName;
				data.backGroundUrl = response[i].backGroundUrl;
				data.bannerUrl = response[i].bannerUrl;
				data.boxGachaName = response[i].boxGachaName;
				data.boxGachaNo = response[i].boxGachaNo;
				data.eventID = response[i].eventID;
				data.lineUpUrl = response[i].lineUpUrl;
				data.maxStageNum = response[i].maxStageNum;
				data.stepCount = response[i].stepCount;
				data.stockNum = response[i].stockNum;
				data.summarizeNum = response[i].summarizeNum;
				data.ticketNum = response[i].ticketNum;
				data.ticketType = response[i].ticketType;
				data.eventName = response[i].eventName;
				data.eventStartDate = response[i].eventStartDate;
				data.eventEndDate = response[i].eventEndDate;
				// サーバーはint型なので一応キャスト
				data.bonusPoint = (uint)response[i].myTicketNum;
				
				data.fullStockNum = response[i].fullStockNum;
				returnRaidScratch.Add(data);
			}
			return returnRaidScratch;

		}

		/// <summary>
		/// /order/boxgacha/do の シリアライズ処理
		/// </summary>
		/// <returns>The gacha serializer.</returns>
		/// <param name="response">Response.</param>
		public static List<Parameter.Item.CommonData> DoGachaSerializer(DoBoxGachaResponse response, ref Parameter.Item.Inventory _inventory,ref List<int> stackCountList, List<long> newItemList){
			// Results follow response order and are returned as they stand on any early exit.
			List<Parameter.Item.CommonData> gachaList = new List<Parameter.Item.CommonData> ();
			Parameter.Item.CommonData _common = null;

			List<Talreria.Common.O.Item.CharaItemCommon> items = new List<Talreria.Common.O.Item.CharaItemCommon> ();
			// The flag is never cleared in this method, so every helper is asked to store its
			// item; AddParameterStack clears only its own copy when it merges into an existing
			// entry.
			bool inventorySetFlg = true;

			// The list allocated above is discarded; boxGachaItemList must be non-null because
			// items.Count is read directly.
			items = response.boxGachaItemList;


			for (int j = 0; j < items.Count; j++) {

				// The Kind, Type and Index of this MasterNO drive both the validity check and the
				// dispatch below.
				Parameter.Item.MasterNO _mno = MasterNO.LongToMasterNO(items[j].masterno);
				/// Kindチェック
				if(SystemError.IsCheck(Enum.IsDefined(typeof(KindID), _mno.Kind), SystemErrorCode.UID.CODE_0488, "Kind:Definition of unexpected came.")) {
					// Stopping here does not undo earlier iterations, whose items are already in
					// the inventory, newItemList and stackCountList.
					return gachaList;
				}

				// スタック可搬数を取得
				if(_mno.Kind == KindID.Stack) {
					// One count is appended for every item that passes the kind check, before
					// dispatch, so an item later left out of gachaList still has an entry; for
					// example, items [Stack with count 3, Disc, Weapon] give stackCountList [3, 0,
					// 0] while gachaList holds two entries.
					Parameter.Item.Stack.BaseData data = null;
					// This separate conversion is read before AddParameterStack merges with the
					// inventory, so the count does not include stock already held.
					data = (Parameter.Item.Stack.BaseData)CommonData.CommonDataConverter(items[j], true);
					int _cnt = (int)data.Dynamic.Count;
					stackCountList.Add(_cnt);
				}
				else {
					stackCountList.Add(0);
				}

				// Resetting per item lets kinds that produce nothing, such as Disc or a Charges
				// item that is not the indexed music disk, fall through to the null skip below.
				_common = null;
				switch (_mno.Kind) {
				case Definition.Item.KindID.Weapon:
					_common = AddParameterWeapon (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Costume:
					_common = AddParameterCostume (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Stack:
					_common = AddParameterStack (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Addon:
					_common = AddParameterAddon (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Parts:
					_common = AddParameterParts (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Disc:
					break;
				case Definition.Item.KindID.WeaponCamouflage:
					_common = AddParameterWeaponCamouflage (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Chip:
					_common = AddParameterChip (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Charges:
					// Only a Charges item of type StackMusicDisk with Index 1 yields a result,
					// built by hand with just Kind, Type, Sub, Index, Name and Rarity; it is never
					// stored in the inventory or newItemList.
					if (_mno.Type == TypeID.StackMusicDisk && _mno.Index == 1) {
						_common = new Parameter.Item.CommonData();
						_common.Kind  = _mno.Kind;
						_common.Type  = (Definition.Item.TypeID)_mno.Type;
						_common.Sub   = (Definition.Item.SubID)_mno.Sub;
						_common.Index = _mno.Index;
						_common.Name 		= items[j].name;
						_common.Rarity  = items[j].rarity;
					}
					break;
				// Reached for kinds that are defined in KindID but not handled above; the count
				// for this item has already been appended.
				default:
					// エラー処理
					return gachaList;
				}

				// Null also comes from helpers, for example when exparams is missing or a stack
				// would pass its carry limit; such items are dropped here without any report.
				if(_common == null) continue;
				gachaList.Add (_common);
			}

			// オーバスタック
			foreach (Talreria.Common.O.Item.CharaItemCommon item in response.boxGachaItemOverStackList) {
				Parameter.Item.MasterNO _mno = MasterNO.LongToMasterNO(item.masterno);
				if(_mno.Kind == KindID.Stack) {
					Parameter.Item.Stack.BaseData data = null;
					data = (Parameter.Item.Stack.BaseData)CommonData.CommonDataConverter(item, true);
					int _cnt = (int)data.Dynamic.Count;
					stackCountList.Add(_cnt);
				}
				else {
					stackCountList.Add(0);
				}
				// The item is converted again for the result, and a null conversion is still
				// appended.
				_common = CommonData.CommonDataConverter(item, true);
				gachaList.Add (_common);
			}

			return gachaList;
		}

		/// <summary>
		/// Builds weapon data only when exparams is present, casting it to WeaponExParams; without
		/// it null is returned and neither the inventory nor newItemList changes.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterWeapon(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item, bool inventoryFlg, ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			if(_item.exparams != null)
			{
				WeaponExParams _excharaparam = (WeaponExParams)_item.exparams;
				_commonData =  ItemSerializer.Weapon.BaseData.SetupParameter(_item ,_excharaparam ,false) ;

				if(inventoryFlg) {
					_inventory.Item.Add (_item.itemno, _commonData);
					newItemList.Add(_item.itemno);
				}
			}
			else 
			{
				return _commonData;
			}
			return _commonData;
		}

		/// <summary>
		/// Follows the same pattern as the weapon helper, with CostumeExParams and the costume
		/// scratch setup call.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterCostume(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			if(_item.exparams != null)
			{
				CostumeExParams _excharaparam = (CostumeExParams)_item.exparams;
				_commonData = ItemSerializer.Costume.BaseData.ScratchSetupParameter(_item ,_excharaparam);

				if(inventoryFlg) { 
					_inventory.Item.Add (_item.itemno, _commonData);
					newItemList.Add(_item.itemno);
				}
			}
			else 
			{
				return _commonData;
			}
			return _commonData;
		}

		/// <summary>
		/// Follows the same pattern as the weapon helper, with AddonExParams.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterAddon(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			if(_item.exparams != null)
			{
				AddonExParams _excharaparam = (AddonExParams)_item.exparams;
				_commonData = ItemSerializer.Addon.BaseData.SetupParameter(_item ,_excharaparam, false) ;
				if(inventoryFlg) { 
					_inventory.Item.Add (_item.itemno, _commonData);
					newItemList.Add(_item.itemno);
				}
			}
			else 
			{
				return _commonData;
			}
			return _commonData;
		}

		/// <summary>
		/// Unlike the weapon, costume and addon helpers, this one does not test exparams for null
		/// before casting, and it passes true as the last setup argument.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterParts(ref Parameter.Item.Inventory _inventory
			,CharaItemCommon _item
			,bool inventoryFlg
			,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			PartsExParams _excharaparam = (PartsExParams)_item.exparams;
			_commonData = ItemSerializer.Parts.BaseData.SetupParameter(_item ,_excharaparam, true) ;
			if(inventoryFlg) { 
				_inventory.Item.Add (_item.itemno, _commonData);
				newItemList.Add(_item.itemno);
			}
			return _commonData;
		}

		/// <summary>
		/// Camouflage data needs no exparams; the item is stored and listed whenever inventoryFlg
		/// is set.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterWeaponCamouflage(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			_commonData = ItemSerializer.WeaponCamouflage.BaseData.ScratchSetupParameter(_item) ;
			if(inventoryFlg) { 
				_inventory.Item.Add (_item.itemno, _commonData);
				newItemList.Add(_item.itemno);
			}
			return _commonData;
		}

		/// <summary>
		/// When itemno is already held, the new count is summed with the held count and checked
		/// against Spec.Carryable; for example, held 5, new 3 and Carryable 10 leave both the
		/// stored entry and the returned object at 8. If IsCheck returns true for that test, null
		/// is returned before any count changes.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterStack(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.Stack.BaseData _commonData = null;
			_commonData = ItemSerializer.Stack.BaseData.ScratchSetUpParameter (_item);

			if(_inventory.Item.ContainsKey(_item.itemno) == true) {
				Parameter.Item.Stack.BaseData _inventoryData = (Parameter.Item.Stack.BaseData)_inventory.Item [_item.itemno];

				short _mealCount   = _inventoryData.Dynamic.Count;
				if(SystemError.IsCheck((_commonData.Dynamic.Count + _mealCount) <= _commonData.Spec.Carryable, SystemErrorCode.UID.CODE_0254, "可搬数を超えています")) {
					return null;
				}

				_inventoryData.Dynamic.Count += _commonData.Dynamic.Count;
				_commonData.Dynamic.Count    += _mealCount;

				// Clearing the local flag skips the Add below, which would otherwise insert the
				// same itemno a second time; merged items are not listed in newItemList.
				inventoryFlg = false;
			}

			if(inventoryFlg) {
				_inventory.Item.Add (_item.itemno, _commonData)  ;
				newItemList.Add(_item.itemno);
			}

			return _commonData;
		}


		/// <summary>
		/// For a material chip already held, the new Num is added to the stored chip; any other
		/// chip is added as a new entry, and itemno is listed in newItemList in both cases. A null
		/// setup result is reported with CODE_0505 and returned.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterChip(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.Chip.BaseData _commonData = null;
			ChipExParams _chipparam = (ChipExParams)_item.exparams;

			_commonData = ItemSerializer.Chip.BaseData.SetupParameter(_item, _chipparam, false);

			if (_commonData != null) {
				// インベントリに追加しない場合はスキップ
				if(inventoryFlg) {
					// ストアお手入れ素材チップの場合
					// 以前からあれば取得数を加算
					if (_commonData.IsMaterialChip && _inventory.Item.ContainsKey(_item.itemno)) {
						Parameter.Item.Chip.BaseData _stockData = (Parameter.Item.Chip.BaseData)_inventory.Item [_item.itemno];
						_stockData.Dynamic.Num += _commonData.Dynamic.Num;
					} else {
						_inventory.Item.Add (_item.itemno, _commonData);
					}
					newItemList.Add(_item.itemno);
				}
			}

			else {
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0505, "Illegal item.");
			}

			return _commonData;
		}

		/// <summary>
		/// 交換所用のチップ用シリアライズ
		/// </summary>
		/// <returns>The chip base.</returns>
		/// <param name="response">Response.</param>
		public static Parameter.Item.Chip.BaseData GetChipBase(Talreria.Common.O.Item.CharaItemCommon response) {
			// Returns null for an undefined kind or any kind other than Chip; only chip items
			// reach GetChipBaseData.
			Parameter.Item.Chip.BaseData _result = null;

			// チップ型に変換
			Parameter.Item.MasterNO mno = ItemSerializer.MasterNO.LongToMasterNO(response.masterno);

			/// Kindチェック
			if(SystemError.IsCheck(System.Enum.IsDefined(typeof(KindID), mno.Kind), SystemErrorCode.UID.CODE_0486, "Kind:Definition of unexpected came.")) {
				return _result;
			}

			// チップ以外は処理しない (イレギュラー引数が来た場合の保険処理)
			if(mno.Kind != Definition.Item.KindID.Chip) {
				return _result;
			}

			_result = GetChipBaseData (response);

			return _result;
		}

		// お手入れ用
		public static Parameter.Item.Chip.BaseData GetChipBaseData(Talreria.Common.O.Item.CharaItemCommon _item) {
			Parameter.Item.Chip.BaseData _commonData = null;
			// A null exparams casts to null and is passed on as is; the inventory is never touched
			// here, unlike AddParameterChip, which also uses a different setup call.
			ChipExParams _chipparam = (ChipExParams)_item.exparams;

			_commonData = ItemSerializer.Chip.BaseData.ScratchSetUpParameter (_item ,_chipparam);
			return _commonData;

		}

}
}
