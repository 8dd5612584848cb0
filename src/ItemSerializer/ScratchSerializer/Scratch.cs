/**
 * ガチャSerializer
 *
 * ガチャの処理に関するSerializer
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
using System.Linq;
using Parameter.Item;
using Parameter.Item.Chip;
using Parameter;

namespace ItemSerializer.ScratchSerializer{
	/// <summary>
	/// /order/gacha/list   がちゃの情報のシリアライズ処理
	/// </summary>
	public static class Scratch{

		/// <summary>
		/// Converts the category list into ScrachList entries and appends one Bunner per kept
		/// entry, so the result and bannerList stay index-aligned only if bannerList is empty on
		/// entry. Returns null when the response is empty.
		/// </summary>
		public static List<Parameter.Scrach.ScrachList> GetScrachListResponse(List<Talreria.Common.O.Response.GachaCategory> response
		                                                                      ,bool isAppleReview
		                                                                      ,bool isDorbetorID
		                                                                      ,ref List<Parameter.Bunner> bannerList
		                                                                      ,bool isTutorial = false){
			List<Parameter.Scrach.ScrachList> returnScratchlist = new List<Parameter.Scrach.ScrachList>();
			// Reordering happens before the seven-entry cap below, so a pickup moved to index 1
			// always falls within it.
			response = GetPickupSorted(response);
			if (response.Count == 0)
			{
				SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0483, "response.Count = 0");
				return null;
			}
			int esNum = 0;
			for (int i = 0 ; i < response.Count ; i++){
				// Only indices 0 to 6 are examined, including entries later skipped, so at most
				// seven entries are returned and often fewer.
				if(i > 6) break;
				if(response[i] == null) {
					SystemError.IsCheck(true, SystemErrorCode.UID.CODE_0484, "Not response data!!");
					continue;
				} 
				// Entries with gachaFlag 1 are hidden during the Apple review or when isDorbetorID
				// is false.
				if(isAppleReview == true ||
				   isDorbetorID == false) {
					if(response[i].gachaFlag == 1) {
						SystemError.IsCheck(false, SystemErrorCode.UID.CODE_0485, response[i].gachaName + " is PSO2 scratch!");
						continue;
					}
				}
				// PSO2　ガチャは　強制的に処理する
				if(response[i].gachaFlag == 1) {
					// For gachaFlag 1, only ticketType 0 or 1 is kept.
					if(response[i].ticketType < 0) {
						continue;
					}
					if(response[i].ticketType > 1) {
						continue;
					}
				}
				// じ　ガチャは例外
				else {
					// ticketType 3 needs at least one rappy medal and ticketType 6 needs at least
					// one es ticket; other ticket types pass this block unchecked.
					if(response[i].ticketType == 3){
						if(response[i].rappyMedalNum < 1) {
							continue;
						}
					}
					// エーデルワイス
					if(response[i].ticketType == 6){
						if(response[i].esTicketNum < 1) {
							continue;
						}
					}
				}
				// A type 1 entry with a price below 1 is dropped.
				if(response[i].gachaType == 1){
					if(response[i].gachaPrice < 1){
						continue;
					}
				}

				// チュートリアル時はピックアップガチャを表示しない
				if(isTutorial == true && response[i].gachaType == 20){
					continue;
				}

				Parameter.Scrach.ScrachList data = new Parameter.Scrach.ScrachList();
				data.No                 = response[i].gachaNo;
				data.No11               = response[i].gacha11No;
				data.Type               = response[i].gachaType;
				data.Price              = (int)response[i].gachaPrice;
				data.Price11            = (int)response[i].gacha11Price;
				data.TicketType         = response[i].ticketType;
				data.RappyMedalNum      = response[i].rappyMedalNum;
				data.RappyMedalNum11    = response[i].rappyMedal11Num;

				data.EsTicketNum        = response[i].esTicketNum;
				data.EsTicketNum11      = response[i].esTicket11Num;
				data.Name               = response[i].gachaName;
				data.GachaFlg           = response[i].gachaFlag;
				data.CampaignFlg        = response[i].campaignFlag;
				data.CampaignFlg11      = response[i].campaign11Flag;
				data.DebugFlg           = response[i].debugFlag;
				data.AssingName         = response[i].assignName;
				data.CampaignNum        = response[i].campaignNum;
				data.CampaignNum11      = response[i].campaign11Num;
				data.imageUrl           = response[i].bannerUrl;
				data.toUrl              = response[i].lineUpUrl;
				data.BGUrl              = response[i].backGroundUrl;
				data.isInitFlag         = response[i].gachaInitFlag;
				data.isInitFlag11       = response[i].gacha11InitFlag;
				data.acNo				= response[i].acNo;
				data.ac11No				= response[i].ac11No;
				data.rappyNo			= response[i].rappyNo;
				data.rappy11No			= response[i].rappy11No;
				data.esTicketNo			= response[i].esTicketNo;
				data.esTicket11No		= response[i].esTicket11No;
				data.UpdateBonusCount(response[i].gachaCount);
				// A newFlag of 0 maps to Off and any other value maps to On.
				if(response[i].newFlag == 0){
					data.isNew              = Definition.Scratch.IsNew.Off;
				} else {
					data.isNew              = Definition.Scratch.IsNew.On;
				}

				//追加ガチャ
				if(	data.Type == 12
						|| data.Type == 14 
						|| data.Type == 13
						|| data.Type == 21){
					// esNum counts kept entries of types 12, 13, 14 and 21 in list order; the
					// first three get esType 1, 2 and 3 and a localized name, and any later one is
					// dropped along with its banner.
					if(esNum == 3){
						continue;
					}
					esNum++;
					data.esType = (Definition.Scratch.EsType)esNum;
					data.Name = Contents.Text.Database.GetString_UI("scratch_dialog_name_es");
				}
				//無料ガチャ
				if(data.Type == 0){
					data.Name = Contents.Text.Database.GetString_UI("scratch_dialog_name_fun");
				}
				//限定ガチャ
				if(data.Type == 15){
					data.Name = Contents.Text.Database.GetString_UI("scratch_dialog_name_cosutume");
				}

				// Entries are grouped by the anonymous (gachaCount, loopCount) key, which compares
				// by value, so entries sharing both numbers share one BonusParam whose item list
				// holds all of their items.
				if(response[i].bonusParam != null 
				   && response[i].bonusParam.Count > 0) {
					data.bonusList = new List<BonusParam>();
					var sortData = response[i].bonusParam.GroupBy(
						p => new {p.gachaCount, p.loopCount},
					p => p.itemParam
					);
					foreach (var group in sortData) {
						int bonusCount = CalcBonusCount(response[i].gachaCount ,group.Key.gachaCount ,group.Key.loopCount);

						List<Parameter.Item.CommonData> itemlist = new List<Parameter.Item.CommonData>();
						foreach(Talreria.Common.O.Item.CharaItemCommon items in group) {
							Parameter.Item.CommonData tempData = CommonData.CommonDataConverter(items, true);
							// A failed conversion ends that group's item list early; items already
							// converted are kept and the BonusParam is still added.
							if(tempData == null) {
								break;
							}
							itemlist.Add(tempData);
						}
						data.bonusList.Add(new BonusParam{gachaCount = group.Key.gachaCount ,loopCount = group.Key.loopCount ,remainCount = bonusCount ,itemParam = itemlist});
					}
				}

				// SP対応
				if(response[i].spGachaParam != null 
				   && response[i].spGachaParam.Count != 0) {
					// SP entries are not grouped: each becomes its own BonusParam holding one
					// converted item, added even when the conversion is null. ac11GachaCount is
					// set only when SP data exists.
					data.spBonus = new Parameter.Scrach.SPBonusParam ();
					data.spBonus.bonusList = new List<BonusParam>();
					for(int j = 0; j < response[i].spGachaParam.Count; j ++){
						BonusParam temp = new BonusParam();
						temp.gachaCount = response[i].spGachaParam[j].gachaCount;
						temp.loopCount = response[i].spGachaParam[j].loopCount;
						Parameter.Item.CommonData itemData = CommonData.CommonDataConverter(response[i].spGachaParam[j].itemParam, true);
						temp.itemParam = new List<Parameter.Item.CommonData>();
						temp.itemParam.Add(itemData);
						data.spBonus.bonusList.Add(temp);
					}
					data.ac11GachaCount = response[i].gachaCount;
					data.UpdateSPBonusCount(response[i].gachaCount);
				}
				// These fields and the banner are set for every kept entry, whether or not it has
				// bonus data.
				data.spGachaTicket = response[i].spTicketNum;
				data.haveEsTicketNum = response[i].haveEsTicketNum;
				data.linkGachaNo = response[i].linkGachaNo;
				Parameter.Bunner _bunner = new Parameter.Bunner(){imageUrl = response[i].bannerUrl ,toUrl = response[i].lineUpUrl};
				returnScratchlist.Add (data);
				bannerList.Add(_bunner);
			}
			
			return returnScratchlist;
			
		}

		/**
		 * /?/gacha/do の シリアライズ処理
		 *
		 * @param response
		 * @return
		 */
		public static List<Parameter.Item.CommonData> DoGachaSerializer(DoGachaResponse response, ref Parameter.Item.Inventory _inventory, List<long> newItemList){
			// Unlike the box-gacha version, no stack counts are collected; items still go into the
			// shared inventory and newItemList through the helpers.
			List<Parameter.Item.CommonData> gachaList = new List<Parameter.Item.CommonData> ();
			Parameter.Item.CommonData _common = null;

			List<Talreria.Common.O.Item.CharaItemCommon> items = new List<Talreria.Common.O.Item.CharaItemCommon> ();
			bool inventorySetFlg = true;

			// gachaItemList must be non-null because its Count is read directly.
			items = response.gachaItemList;

			for (int j = 0; j < items.Count; j++) {

				Parameter.Item.MasterNO _mno = MasterNO.LongToMasterNO(items [j].masterno);
				/// Kindチェック
				if(SystemError.IsCheck(Enum.IsDefined(typeof(KindID), _mno.Kind), SystemErrorCode.UID.CODE_0488, "Kind:Definition of unexpected came.")) {
					// Items handled in earlier iterations stay in the inventory and newItemList.
					return gachaList;
				}

				_common = null;
				switch (_mno.Kind) {
				// Weapon, Addon and Disc leave _common null, so the "data is none" report fires
				// and they are left out of the result.
				case Definition.Item.KindID.Weapon:
					break;
				case Definition.Item.KindID.Costume:
					_common = AddParameterCostume (ref _inventory, items [j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Stack:
					_common = AddParameterStack (ref _inventory, items [j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Addon:
					break;
				case Definition.Item.KindID.Parts:
					_common = AddParameterParts (ref _inventory, items [j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Disc:
					break;

				case Definition.Item.KindID.WeaponCamouflage:
					_common = AddParameterWeaponCamouflage (ref _inventory, items [j], inventorySetFlg, ref newItemList);
					break;
				case Definition.Item.KindID.Chip:
					_common = AddParameterChip (ref _inventory, items[j], inventorySetFlg, ref newItemList);
					break;
				default:
					// ToString("x4") gives four lowercase hex digits, for example a kind of 10
					// prints as 000a.
					SystemError.IsCheck (false, SystemErrorCode.UID.CODE_0489, "×Invalid Kind:item(" + items [j].name + "," + items [j].itemno + ")kind  = 0x" + ((int)_mno.Kind).ToString ("x4")
						+ "\ttype  = 0x" + ((int)_mno.Type).ToString ("x4")
						+ "\tsub   = 0x" + ((int)_mno.Sub).ToString ("x4")
						+ "\tindex = 0x" + _mno.Index.ToString ("x4"));
					// エラー処理
					return gachaList;

				}

				// _common is reset for each item, so a null here comes from those kinds or from a
				// helper that returned null.
				if (_common == null) {
					SystemError.IsCheck (false, SystemErrorCode.UID.CODE_0490, "data is none[" + items [j].name + "]", true);
				} else {
					gachaList.Add (_common);
				}
			}

			// オーバスタック
			foreach (Talreria.Common.O.Item.CharaItemCommon item in response.gachaItemOverStackList) {
				// Over-stack items are converted and appended, even when null, with no inventory
				// change.
				_common = CommonData.CommonDataConverter (item, true);
				gachaList.Add (_common);
			}

			return gachaList;
		}

		/// <summary>
		/// A missing exparams is reported with CODE_0494 and returns null; a failed setup returns
		/// early when IsCheck returns true, before any inventory change.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterCostume(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			if(_item.exparams != null)
			{
				CostumeExParams _excharaparam = (CostumeExParams)_item.exparams;
				_commonData = ItemSerializer.Costume.BaseData.ScratchSetupParameter(_item ,_excharaparam);
				if(SystemError.IsCheck(_commonData != null, SystemErrorCode.UID.CODE_0493, "Illegal item.")) {
					return _commonData;
				}


				if(inventoryFlg) { 
					_inventory.Item.Add (_item.itemno, _commonData)  ;
					newItemList.Add(_item.itemno);
				}
			}
			else 
			{
				SystemError.IsCheck (false, SystemErrorCode.UID.CODE_0494, "Parameter is missing.");
				return _commonData;
			}
			return _commonData;
		}

		public static Parameter.Item.CommonData AddParameterParts(ref Parameter.Item.Inventory _inventory
			,CharaItemCommon _item
			,bool inventoryFlg
			,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;

			// Each failure path, a missing exparams or a null setup result, reports its own code
			// and returns null before the inventory is touched.
			if (_item.exparams == null) {

				SystemError.IsCheck (false, SystemErrorCode.UID.CODE_0498, "_item.exparams = null",true);
				return _commonData;
			}
			PartsExParams _excharaparam = (PartsExParams)_item.exparams;
			_commonData = ItemSerializer.Parts.BaseData.SetupParameter(_item ,_excharaparam, true) ;


			if (_commonData == null) {
				SystemError.IsCheck (false, SystemErrorCode.UID.CODE_0499, "Parameter.Item.CommonData AddParameterParts data = null",true);
				return _commonData;
			}

			if(inventoryFlg) { 
				_inventory.Item.Add (_item.itemno, _commonData)  ;
				newItemList.Add(_item.itemno);
			}
			return _commonData;
		}


		public static Parameter.Item.CommonData AddParameterWeaponCamouflage(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.CommonData _commonData = null;
			_commonData = ItemSerializer.WeaponCamouflage.BaseData.ScratchSetupParameter(_item);

			// If IsCheck returns true for the non-null test, the method returns before storing
			// anything.
			if(SystemError.IsCheck(_commonData != null, SystemErrorCode.UID.CODE_0502, "Illegal item.")) {
				return _commonData;
			}
			if(inventoryFlg) { 
				_inventory.Item.Add (_item.itemno, _commonData)  ;
				newItemList.Add(_item.itemno);
			}
			return _commonData;
		}
		public static Parameter.Item.CommonData AddParameterStack(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){
			Parameter.Item.Stack.BaseData _commonData = null;
			_commonData = ItemSerializer.Stack.BaseData.ScratchSetUpParameter (_item);

			if(SystemError.IsCheck(_commonData != null, SystemErrorCode.UID.CODE_0503, "Illegal item.")) {
				return _commonData;
			}

			// When itemno is already held, the existing entry is updated in place, and the cleared
			// flag keeps it from being added again or listed in newItemList.
			if(_inventory.Item.ContainsKey (_item.itemno))
			{
				Parameter.Item.Stack.BaseData _stockData = (Parameter.Item.Stack.BaseData)_inventory.Item[_item.itemno];

				// 可搬数を超えていたら　エラー
				if(SystemError.IsCheck(_commonData.Dynamic.Count <= _commonData.Spec.Carryable, SystemErrorCode.UID.CODE_0254, "可搬数を超えています")) {
					return null;
				}

				_stockData.Dynamic.Count = _commonData.Dynamic.Count;
				inventoryFlg = false;
			}

			if(inventoryFlg) {
				_inventory.Item.Add (_item.itemno, _commonData)  ;
				newItemList.Add(_item.itemno);
			}
			return _commonData;
		}

		/// <summary>
		/// A missing exparams is reported and returns null. A material chip already held updates
		/// the stored chip instead of being added again, while any other chip is added; itemno is
		/// listed in newItemList in both cases.
		/// </summary>
		public static Parameter.Item.CommonData AddParameterChip(ref Parameter.Item.Inventory _inventory ,CharaItemCommon _item ,bool inventoryFlg ,ref List<long> newItemList){

			Parameter.Item.Chip.BaseData _commonData = null;

			if(_item.exparams == null) {
				SystemError.IsCheck (false, SystemErrorCode.UID.CODE_0504, "Parameter is missing.");
				return _commonData;
			}

			ChipExParams _chipparam = (ChipExParams)_item.exparams;

			_commonData = ItemSerializer.Chip.BaseData.SetupParameter(_item, _chipparam, false);

			if (_commonData != null) {
				// インベントリに追加しない場合はスキップ
				if(inventoryFlg) {
					// ストアお手入れ素材チップの場合
					// 以前からあれば取得数を加算
					if (_commonData.IsMaterialChip && _inventory.Item.ContainsKey(_item.itemno)) {
						Parameter.Item.Chip.BaseData _stockData = (Parameter.Item.Chip.BaseData)_inventory.Item [_item.itemno];
						_stockData.Dynamic.Num = _commonData.Dynamic.Num;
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

		// ボーナスの残数を返す
		public static int CalcBonusCount(int totalCount, int targetCount, int loopCount) {
			// 目標カウントに達しているなら　目標-現在
			if (targetCount >= totalCount) {
				// Target not yet passed: total 7 and target 10 give 3, and total 10 and target 10
				// give 0.
				return targetCount - totalCount;
			}
			// ループ数が０以下はループしない
			if (loopCount <= 0) {
				// After passing a non-looping target, no further bonus is due.
				return 0;
			}
			
			// Past the target: total 23, target 10 and loop 5 give 13 % 5 = 3, so 5 - 3 = 2. At a
			// loop boundary, such as total 25, the remainder is 0 and the result is a full 5, not
			// 0.
			return loopCount - ((totalCount - targetCount) % loopCount);
		}

		/// <summary>
		/// If a pickup entry (type 20) exists after index 0, index 0 stays first, the pickup becomes
		/// index 1, and the remaining non-pickup entries follow from index 2 onward; otherwise the
		/// input is returned unchanged.
		/// </summary>
		static List<GachaCategory> GetPickupSorted(List<GachaCategory> _response){
		
			// The list is filled with nulls to the input length so that slots can be set by index.
			List<GachaCategory> _sortedResponce = new List<GachaCategory>();
			GachaCategory _pickup = null;
		
			//初期化と、配列の確保。
			int cnt;
			for(cnt = 0; cnt < _response.Count; cnt ++){
				_sortedResponce.Add(null);
				// With several type 20 entries, the last one becomes the pickup.
				if(_response[cnt].gachaType == 20){
					_pickup = _response[cnt];
				}
			}
			
			// The input list itself is returned when there is no pickup or the pickup is already
			// first.
			if(_pickup == null || _pickup == _response[0]){
				return _response;
			}
		
			//pikcup以外から並び換え開始。
			int setCnt = 2;//挿入場所のカウンタ　pickupは2か11に置くから2から。
			// Starting at 1 leaves index 0 to be placed separately; for example, [A, B, P, C] with
			// P as the pickup becomes [A, P, B, C].
			for(int isEnd = 1; isEnd < _response.Count; isEnd ++){
				if(_response[isEnd].gachaType == 20){
					continue;
				}
				
				_sortedResponce[setCnt] = _response[isEnd];
				setCnt ++;
			}
			
			//　フリーとPickupを置く。
			_sortedResponce[0] = _response[0];
			_sortedResponce[1] = _pickup;
			
			return _sortedResponce;
		}
}
}
