/*
 * Builds the battle data for one event party character from the server's character detail. Every
 * item in the character's pack is converted to CommonData and indexed by item number. The first
 * palette's weapon, chip slots and rear, arm and leg units, then the equip part slots, are looked
 * up in that index and cast to their concrete item types. A slot whose item number is not in the
 * pack is left unset.
 */
using System.Collections.Generic;

namespace QuestSerializer {
  public static class EventBattleSystem {

    /// <summary>
    /// イベント戦闘用PTキャラの情報をまとめる。
    /// </summary>
    /// <param name="charaDetail"></param>
    /// <returns></returns>
    public static Parameter.Quest.EventBattleCharaInfo SetupEventBattleCharaInfo(Talreria.Common.O.EventBattle.EventBattleCharaDetail charaDetail) {
      Parameter.Quest.EventBattleCharaInfo eventBattleCharaInfo          = new Parameter.Quest.EventBattleCharaInfo();
      eventBattleCharaInfo.eventCharaID                                  = charaDetail.eventCharaID;
      eventBattleCharaInfo.eventCharaName                                = charaDetail.comment;
      // UInt64.Parse needs icon to be a decimal number string; a null or non-numeric value throws
      // instead of giving a default.
      eventBattleCharaInfo.eventCharaIcon                                = System.UInt64.Parse(charaDetail.icon);
      eventBattleCharaInfo.chara                                         = charaDetail.chara;
      eventBattleCharaInfo.charaParameter                                = charaDetail.charaParameter;

      // ItemSerializer.CommonData.CommonDataConverter化
      Dictionary<long, Parameter.Item.CommonData> commonDataByItemNoList = new Dictionary<long, Parameter.Item.CommonData>();
      foreach(Talreria.Common.O.Item.CharaItemCommon _charaItemCommon in charaDetail.itemsInPack) {
        Parameter.Item.CommonData commonData = ItemSerializer.CommonData.CommonDataConverter(_charaItemCommon, true);
        // Item numbers in itemsInPack must be unique, because Dictionary.Add throws
        // ArgumentException on a repeated key.
        commonDataByItemNoList.Add(commonData.ItemNO, commonData);        
      }

      // イベントキャラ装備品を戦闘用にコンバート
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.palettes[0].weapon)) {
        eventBattleCharaInfo.weapon = (Parameter.Item.Weapon.BaseData)commonDataByItemNoList[(long)charaDetail.palettes[0].weapon];
      }
      // Five chip entries are allocated, so slots may hold at most five numbers; entries past
      // slots.Length stay null.
      eventBattleCharaInfo.chips = new Parameter.Item.Chip.BaseData[5]; 
      for(int i = 0; i < charaDetail.palettes[0].slots.Length; i++) {
        long slotChipNo = (long)charaDetail.palettes[0].slots[i];
        if(true == commonDataByItemNoList.ContainsKey(slotChipNo)) {
          eventBattleCharaInfo.chips[i] = (Parameter.Item.Chip.BaseData)commonDataByItemNoList[slotChipNo];
        } else {
          // A slot number missing from the pack gives a null chip rather than throwing.
          eventBattleCharaInfo.chips[i] = null;
        }
      }
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.palettes[0].Unit_RIA)) {
        eventBattleCharaInfo.rear = (Parameter.Item.Addon.BaseData)commonDataByItemNoList[(long)charaDetail.palettes[0].Unit_RIA];
      }
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.palettes[0].Unit_ARM)) {
        eventBattleCharaInfo.arm = (Parameter.Item.Addon.BaseData)commonDataByItemNoList[(long)charaDetail.palettes[0].Unit_ARM];
      }
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.palettes[0].Unit_LEG)) {
        eventBattleCharaInfo.leg = (Parameter.Item.Addon.BaseData)commonDataByItemNoList[(long)charaDetail.palettes[0].Unit_LEG];
      }       
      
      // パーツ変更。
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.equip.equip_part3)) {
        // The third equip slot is read as a body part for a Cast and as a costume for any other
        // race, so the same item number fills partsBody for a Cast but costume otherwise.
        if(Talreria.Common.O.Character.RaceType.Cast == eventBattleCharaInfo.chara.racetype) {
          eventBattleCharaInfo.partsBody = (Parameter.Item.Parts.BaseData)commonDataByItemNoList[(long)charaDetail.equip.equip_part3];
        } else {
          eventBattleCharaInfo.costume = (Parameter.Item.Costume.BaseData)commonDataByItemNoList[(long)charaDetail.equip.equip_part3];
        }
      }
      // Arm and leg parts are set only for a Cast; for other races equip_part4 and equip_part5 are
      // ignored.
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.equip.equip_part4) && Talreria.Common.O.Character.RaceType.Cast == eventBattleCharaInfo.chara.racetype) {
        eventBattleCharaInfo.partsArm = (Parameter.Item.Parts.BaseData)commonDataByItemNoList[(long)charaDetail.equip.equip_part4];
      }
      if(true == commonDataByItemNoList.ContainsKey((long)charaDetail.equip.equip_part5) && Talreria.Common.O.Character.RaceType.Cast == eventBattleCharaInfo.chara.racetype) {
        eventBattleCharaInfo.partsLeg = (Parameter.Item.Parts.BaseData)commonDataByItemNoList[(long)charaDetail.equip.equip_part5];
      }

      return eventBattleCharaInfo;
    }

  }
}
