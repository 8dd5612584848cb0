/*
 * Turns raid-related server data into client item data. GetRaidEventInfo hands its response back
 * unchanged. The reward-response GetItem forwards its rewardItems to the list overload, which
 * decodes each entry's master number. It sends weapons, costumes, stacks, addons, parts,
 * camouflages and chips to the matching RaidScratchSerializer helper, and converts meseta and
 * charges directly. The inventory is passed by ref down to those helpers, while the method
 * collects the returned CommonData in input order.
 */
using System;
using System.Collections.Generic;

namespace ItemSerializer.RaidInfoSerializer {
  /// <summary>
  /// レイド情報のデータ解析
  /// </summary>
  public static class RaidInfoSerializer {
    /// <summary>
    /// GetRaidEventInfoでの解析
    /// </summary>
    /// <param name="response"></param>
    /// <returns></returns>
    public static Talreria.Common.O.Response.GetRaidEventInfoResponse GetRaidEventInfo(Talreria.Common.O.Response.GetRaidEventInfoResponse response) {
      // No field is read or changed; the same response object is returned to the caller.
      return response;
    }


    /// <summary>
    /// レイドランキング機能以降、レイドスキル報酬で利用。
    /// アカウント報酬を元に、所持アイテムの基底データを生成
    /// </summary>
    /// <param name="response"></param>
    /// <param name="_inventory"></param>
    /// <returns></returns>
    public static List<Parameter.Item.CommonData> GetItem(Talreria.Common.O.Response.GetAchievementRewardResponse response, ref Parameter.Item.Inventory _inventory, List<long> newItemList) {
      // Only the response's rewardItems list is used; the result, inventory changes and new-item
      // additions all come from the list overload below.
      return GetItem(response.rewardItems, ref _inventory, newItemList);
    }

    /// <summary>
    /// 獲得報酬リストを元に、所持アイテムの基底データを生成
    /// </summary>
    /// <param name="_charaItemCommonList"></param>
    /// <param name="_inventory"></param>
    /// <returns></returns>
    public static List<Parameter.Item.CommonData> GetItem(List<Talreria.Common.O.Item.CharaItemCommon> _charaItemCommonList, ref Parameter.Item.Inventory _inventory, List<long> newItemList) {
      // The list is returned as it stands on every early exit, so a caller can receive a partial
      // list when decoding stops mid-way.
      List<Parameter.Item.CommonData> item              = new List<Parameter.Item.CommonData>();
      Parameter.Item.CommonData       itemCache         = null;
      List<Talreria.Common.O.Item.CharaItemCommon>
                                      charaItemCommonList;
      // Never changed in this method, so every helper call below receives true.
      bool                            isNotStaminaRecover       = true;

      // 共通データ
      {
        {
          // キャラアイテム取得失敗
          charaItemCommonList = _charaItemCommonList;
          // An empty reward list returns the empty result without touching the inventory.
          if(charaItemCommonList.Count == 0) {
            return item;
          }
        }

        // キャラアイテムから表示データ生成
        for(int i = 0; i < charaItemCommonList.Count; i++) {
          Parameter.Item.MasterNO masterNO      = ItemSerializer.MasterNO.LongToMasterNO(charaItemCommonList[i].masterno);

          // 不正なデータ
          if(SystemError.IsCheck(Enum.IsDefined(typeof(Definition.Item.KindID), masterNO.Kind), SystemErrorCode.UID.CODE_0488, "Kind:Definition of unexpected came.")) {
            return item;
          }
          	
          switch(masterNO.Kind) {
          case Definition.Item.KindID.Weapon:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterWeapon(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Costume:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterCostume(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Stack:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterStack(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Addon:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterAddon(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Parts:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterParts(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Disc:
            // Disc rewards produce no entry; the null is skipped below.
            itemCache = null;
            break;
          case Definition.Item.KindID.WeaponCamouflage:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterWeaponCamouflage(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Chip:
            itemCache = RaidScratchSerializer.RaidScratchSerializer.AddParameterChip(ref _inventory, charaItemCommonList[i], isNotStaminaRecover, ref newItemList);
            break;
          case Definition.Item.KindID.Meseta:
            // Meseta and charges are converted straight to CommonData without going through the
            // inventory helpers.
            itemCache = ItemSerializer.CommonData.CommonDataConverter(charaItemCommonList[i], true);
            break;
          case Definition.Item.KindID.Charges:
            itemCache = ItemSerializer.CommonData.CommonDataConverter(charaItemCommonList[i], true);
            break;
          default:
            // A kind that is defined in KindID but has no case here also ends processing early
            // with the partial list.
            return item;
          }

          // 入手できなかったアイテム
          if(null == itemCache) {
            // Entries left null are skipped, so the result can be shorter than the input.
            continue;
          }

          item.Add(itemCache);
        }
      }

      return item;
    }
  }
}
